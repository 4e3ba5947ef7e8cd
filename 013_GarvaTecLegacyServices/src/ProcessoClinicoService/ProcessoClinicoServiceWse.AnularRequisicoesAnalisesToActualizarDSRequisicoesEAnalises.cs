namespace GarvaTec.LegacyServices.ProcessoClinicoService {
    using System;
    using Microsoft.Web.Services3;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(M1LongIdentifier))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(M1IntIdentifier))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RespostaFormulario[]))]
    public partial class ProcessoClinicoServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {
        
        private System.Threading.SendOrPostCallback ApagaRequisicaoAnalisesOperationCompleted;
        
        private System.Threading.SendOrPostCallback AnularRequisicoesAnalisesOperationCompleted;

        private System.Threading.SendOrPostCallback GetActiveAllergyOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDSAnalisesDinamicasOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSValoresNormaisOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDSValoresNormaisOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterRequisicoesAnalisesMCDTsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSAnalisesDasBiometriasOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSBiometriasEnfermagemOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSBiometriasEnfermagemAgrupadorOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarBiometriasOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarAnalisesDasBiometriasOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSMapaBiometriasOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarMapaBiometriasOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSRequisicoesEAnalisesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDSRequisicoesEAnalisesOperationCompleted;

        /// <remarks/>
        public void ApagaRequisicaoAnalisesAsync(System.Guid PkGroupIdentifier, int M1SysClKeyPatient, object userState) {
            if ((this.ApagaRequisicaoAnalisesOperationCompleted == null)) {
                this.ApagaRequisicaoAnalisesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnApagaRequisicaoAnalisesOperationCompleted);
            }
            this.InvokeAsync("ApagaRequisicaoAnalises", new object[] {
                        PkGroupIdentifier,
                        M1SysClKeyPatient}, this.ApagaRequisicaoAnalisesOperationCompleted, userState);
        }
        
        private void OnApagaRequisicaoAnalisesOperationCompleted(object arg) {
            if ((this.ApagaRequisicaoAnalisesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ApagaRequisicaoAnalisesCompleted(this, new ApagaRequisicaoAnalisesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.clinicalservices.example/processoclinico/AnularRequisicoesAnalises", RequestNamespace="http://www.clinicalservices.example/processoclinico/", ResponseNamespace="http://www.clinicalservices.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AnularRequisicoesAnalises(System.Guid PkRequisicao, int PkMotivoAnulacao, System.Guid PkUtente) {
            this.Invoke("AnularRequisicoesAnalises", new object[] {
                        PkRequisicao,
                        PkMotivoAnulacao,
                        PkUtente});
        }
        
        /// <remarks/>
        public void AnularRequisicoesAnalisesAsync(System.Guid PkRequisicao, int PkMotivoAnulacao, System.Guid PkUtente) {
            this.AnularRequisicoesAnalisesAsync(PkRequisicao, PkMotivoAnulacao, PkUtente, null);
        }
        
        /// <remarks/>
        public void AnularRequisicoesAnalisesAsync(System.Guid PkRequisicao, int PkMotivoAnulacao, System.Guid PkUtente, object userState) {
            if ((this.AnularRequisicoesAnalisesOperationCompleted == null)) {
                this.AnularRequisicoesAnalisesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAnularRequisicoesAnalisesOperationCompleted);
            }
            this.InvokeAsync("AnularRequisicoesAnalises", new object[] {
                        PkRequisicao,
                        PkMotivoAnulacao,
                        PkUtente}, this.AnularRequisicoesAnalisesOperationCompleted, userState);
        }
        
        private void OnAnularRequisicoesAnalisesOperationCompleted(object arg) {
            if ((this.AnularRequisicoesAnalisesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AnularRequisicoesAnalisesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.clinicalservices.example/processoclinico/GetActiveAllergy", RequestNamespace="http://www.clinicalservices.example/processoclinico/", ResponseNamespace="http://www.clinicalservices.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PatientAllergy[] GetActiveAllergy(System.Guid PkPatient) {
            object[] results = this.Invoke("GetActiveAllergy", new object[] {
                        PkPatient});
            return ((PatientAllergy[])(results[0]));
        }
        
        /// <remarks/>
        public void GetActiveAllergyAsync(System.Guid PkPatient) {
            this.GetActiveAllergyAsync(PkPatient, null);
        }
        
        /// <remarks/>
        public void GetActiveAllergyAsync(System.Guid PkPatient, object userState) {
            if ((this.GetActiveAllergyOperationCompleted == null)) {
                this.GetActiveAllergyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetActiveAllergyOperationCompleted);
            }
            this.InvokeAsync("GetActiveAllergy", new object[] {
                        PkPatient}, this.GetActiveAllergyOperationCompleted, userState);
        }
        
        private void OnGetActiveAllergyOperationCompleted(object arg) {
            if ((this.GetActiveAllergyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetActiveAllergyCompleted(this, new GetActiveAllergyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.clinicalservices.example/processoclinico/ActualizarDSAnalisesDinamicas", RequestNamespace="http://www.clinicalservices.example/processoclinico/", ResponseNamespace="http://www.clinicalservices.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ActualizarDSAnalisesDinamicasResult ActualizarDSAnalisesDinamicas(DSAnalisesDinamicas dsAlteracoes, LaboratoryTestData laboratoryTestData) {
            object[] results = this.Invoke("ActualizarDSAnalisesDinamicas", new object[] {
                        dsAlteracoes,
                        laboratoryTestData});
            return ((ActualizarDSAnalisesDinamicasResult)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarDSAnalisesDinamicasAsync(DSAnalisesDinamicas dsAlteracoes, LaboratoryTestData laboratoryTestData) {
            this.ActualizarDSAnalisesDinamicasAsync(dsAlteracoes, laboratoryTestData, null);
        }
        
        /// <remarks/>
        public void ActualizarDSAnalisesDinamicasAsync(DSAnalisesDinamicas dsAlteracoes, LaboratoryTestData laboratoryTestData, object userState) {
            if ((this.ActualizarDSAnalisesDinamicasOperationCompleted == null)) {
                this.ActualizarDSAnalisesDinamicasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSAnalisesDinamicasOperationCompleted);
            }
            this.InvokeAsync("ActualizarDSAnalisesDinamicas", new object[] {
                        dsAlteracoes,
                        laboratoryTestData}, this.ActualizarDSAnalisesDinamicasOperationCompleted, userState);
        }
        
        private void OnActualizarDSAnalisesDinamicasOperationCompleted(object arg) {
            if ((this.ActualizarDSAnalisesDinamicasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDSAnalisesDinamicasCompleted(this, new ActualizarDSAnalisesDinamicasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.clinicalservices.example/processoclinico/ObterDSValoresNormais", RequestNamespace="http://www.clinicalservices.example/processoclinico/", ResponseNamespace="http://www.clinicalservices.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSValoresNormais ObterDSValoresNormais() {
            object[] results = this.Invoke("ObterDSValoresNormais", new object[0]);
            return ((DSValoresNormais)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSValoresNormaisAsync() {
            this.ObterDSValoresNormaisAsync(null);
        }
        
        /// <remarks/>
        public void ObterDSValoresNormaisAsync(object userState) {
            if ((this.ObterDSValoresNormaisOperationCompleted == null)) {
                this.ObterDSValoresNormaisOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSValoresNormaisOperationCompleted);
            }
            this.InvokeAsync("ObterDSValoresNormais", new object[0], this.ObterDSValoresNormaisOperationCompleted, userState);
        }
        
        private void OnObterDSValoresNormaisOperationCompleted(object arg) {
            if ((this.ObterDSValoresNormaisCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSValoresNormaisCompleted(this, new ObterDSValoresNormaisCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.clinicalservices.example/processoclinico/ActualizarDSValoresNormais", RequestNamespace="http://www.clinicalservices.example/processoclinico/", ResponseNamespace="http://www.clinicalservices.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSValoresNormais ActualizarDSValoresNormais(DSValoresNormais dsAlteracoes) {
            object[] results = this.Invoke("ActualizarDSValoresNormais", new object[] {
                        dsAlteracoes});
            return ((DSValoresNormais)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarDSValoresNormaisAsync(DSValoresNormais dsAlteracoes) {
            this.ActualizarDSValoresNormaisAsync(dsAlteracoes, null);
        }
        
        /// <remarks/>
        public void ActualizarDSValoresNormaisAsync(DSValoresNormais dsAlteracoes, object userState) {
            if ((this.ActualizarDSValoresNormaisOperationCompleted == null)) {
                this.ActualizarDSValoresNormaisOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSValoresNormaisOperationCompleted);
            }
            this.InvokeAsync("ActualizarDSValoresNormais", new object[] {
                        dsAlteracoes}, this.ActualizarDSValoresNormaisOperationCompleted, userState);
        }
        
        private void OnActualizarDSValoresNormaisOperationCompleted(object arg) {
            if ((this.ActualizarDSValoresNormaisCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDSValoresNormaisCompleted(this, new ActualizarDSValoresNormaisCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.clinicalservices.example/processoclinico/ObterRequisicoesAnalisesMCDTs", RequestNamespace="http://www.clinicalservices.example/processoclinico/", ResponseNamespace="http://www.clinicalservices.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSRequisicoesAnalisesMCDTs ObterRequisicoesAnalisesMCDTs(System.Guid pkUtente, string utilizadorIns, bool porAgendar, BreakTheGlassAccessDetail btgDetail) {
            object[] results = this.Invoke("ObterRequisicoesAnalisesMCDTs", new object[] {
                        pkUtente,
                        utilizadorIns,
                        porAgendar,
                        btgDetail});
            return ((DSRequisicoesAnalisesMCDTs)(results[0]));
        }
        
        /// <remarks/>
        public void ObterRequisicoesAnalisesMCDTsAsync(System.Guid pkUtente, string utilizadorIns, bool porAgendar, BreakTheGlassAccessDetail btgDetail) {
            this.ObterRequisicoesAnalisesMCDTsAsync(pkUtente, utilizadorIns, porAgendar, btgDetail, null);
        }
        
        /// <remarks/>
        public void ObterRequisicoesAnalisesMCDTsAsync(System.Guid pkUtente, string utilizadorIns, bool porAgendar, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.ObterRequisicoesAnalisesMCDTsOperationCompleted == null)) {
                this.ObterRequisicoesAnalisesMCDTsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterRequisicoesAnalisesMCDTsOperationCompleted);
            }
            this.InvokeAsync("ObterRequisicoesAnalisesMCDTs", new object[] {
                        pkUtente,
                        utilizadorIns,
                        porAgendar,
                        btgDetail}, this.ObterRequisicoesAnalisesMCDTsOperationCompleted, userState);
        }
        
        private void OnObterRequisicoesAnalisesMCDTsOperationCompleted(object arg) {
            if ((this.ObterRequisicoesAnalisesMCDTsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterRequisicoesAnalisesMCDTsCompleted(this, new ObterRequisicoesAnalisesMCDTsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.clinicalservices.example/processoclinico/ObterDSAnalisesDasBiometrias", RequestNamespace="http://www.clinicalservices.example/processoclinico/", ResponseNamespace="http://www.clinicalservices.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ObterDSAnalisesDasBiometriasResponse ObterDSAnalisesDasBiometrias(System.Guid utente, string utilizador, System.Guid pkOrganizacao, System.Guid pkAcidente, System.DateTime inicio, System.DateTime fim, BreakTheGlassAccessDetail infoAcccessDetail) {
            object[] results = this.Invoke("ObterDSAnalisesDasBiometrias", new object[] {
                        utente,
                        utilizador,
                        pkOrganizacao,
                        pkAcidente,
                        inicio,
                        fim,
                        infoAcccessDetail});
            return ((ObterDSAnalisesDasBiometriasResponse)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSAnalisesDasBiometriasAsync(System.Guid utente, string utilizador, System.Guid pkOrganizacao, System.Guid pkAcidente, System.DateTime inicio, System.DateTime fim, BreakTheGlassAccessDetail infoAcccessDetail) {
            this.ObterDSAnalisesDasBiometriasAsync(utente, utilizador, pkOrganizacao, pkAcidente, inicio, fim, infoAcccessDetail, null);
        }
        
        /// <remarks/>
        public void ObterDSAnalisesDasBiometriasAsync(System.Guid utente, string utilizador, System.Guid pkOrganizacao, System.Guid pkAcidente, System.DateTime inicio, System.DateTime fim, BreakTheGlassAccessDetail infoAcccessDetail, object userState) {
            if ((this.ObterDSAnalisesDasBiometriasOperationCompleted == null)) {
                this.ObterDSAnalisesDasBiometriasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSAnalisesDasBiometriasOperationCompleted);
            }
            this.InvokeAsync("ObterDSAnalisesDasBiometrias", new object[] {
                        utente,
                        utilizador,
                        pkOrganizacao,
                        pkAcidente,
                        inicio,
                        fim,
                        infoAcccessDetail}, this.ObterDSAnalisesDasBiometriasOperationCompleted, userState);
        }
        
        private void OnObterDSAnalisesDasBiometriasOperationCompleted(object arg) {
            if ((this.ObterDSAnalisesDasBiometriasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSAnalisesDasBiometriasCompleted(this, new ObterDSAnalisesDasBiometriasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.clinicalservices.example/processoclinico/ObterDSBiometriasEnfermagem", RequestNamespace="http://www.clinicalservices.example/processoclinico/", ResponseNamespace="http://www.clinicalservices.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSBiometrias ObterDSBiometriasEnfermagem(System.Guid utente, System.Guid pk) {
            object[] results = this.Invoke("ObterDSBiometriasEnfermagem", new object[] {
                        utente,
                        pk});
            return ((DSBiometrias)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSBiometriasEnfermagemAsync(System.Guid utente, System.Guid pk) {
            this.ObterDSBiometriasEnfermagemAsync(utente, pk, null);
        }
        
        /// <remarks/>
        public void ObterDSBiometriasEnfermagemAsync(System.Guid utente, System.Guid pk, object userState) {
            if ((this.ObterDSBiometriasEnfermagemOperationCompleted == null)) {
                this.ObterDSBiometriasEnfermagemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSBiometriasEnfermagemOperationCompleted);
            }
            this.InvokeAsync("ObterDSBiometriasEnfermagem", new object[] {
                        utente,
                        pk}, this.ObterDSBiometriasEnfermagemOperationCompleted, userState);
        }
        
        private void OnObterDSBiometriasEnfermagemOperationCompleted(object arg) {
            if ((this.ObterDSBiometriasEnfermagemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSBiometriasEnfermagemCompleted(this, new ObterDSBiometriasEnfermagemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.clinicalservices.example/processoclinico/ObterDSBiometriasEnfermagemAgrupador", RequestNamespace="http://www.clinicalservices.example/processoclinico/", ResponseNamespace="http://www.clinicalservices.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSBiometrias ObterDSBiometriasEnfermagemAgrupador(System.Guid utente, string Biometrias) {
            object[] results = this.Invoke("ObterDSBiometriasEnfermagemAgrupador", new object[] {
                        utente,
                        Biometrias});
            return ((DSBiometrias)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSBiometriasEnfermagemAgrupadorAsync(System.Guid utente, string Biometrias) {
            this.ObterDSBiometriasEnfermagemAgrupadorAsync(utente, Biometrias, null);
        }
        
        /// <remarks/>
        public void ObterDSBiometriasEnfermagemAgrupadorAsync(System.Guid utente, string Biometrias, object userState) {
            if ((this.ObterDSBiometriasEnfermagemAgrupadorOperationCompleted == null)) {
                this.ObterDSBiometriasEnfermagemAgrupadorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSBiometriasEnfermagemAgrupadorOperationCompleted);
            }
            this.InvokeAsync("ObterDSBiometriasEnfermagemAgrupador", new object[] {
                        utente,
                        Biometrias}, this.ObterDSBiometriasEnfermagemAgrupadorOperationCompleted, userState);
        }
        
        private void OnObterDSBiometriasEnfermagemAgrupadorOperationCompleted(object arg) {
            if ((this.ObterDSBiometriasEnfermagemAgrupadorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSBiometriasEnfermagemAgrupadorCompleted(this, new ObterDSBiometriasEnfermagemAgrupadorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.clinicalservices.example/processoclinico/ActualizarBiometrias", RequestNamespace="http://www.clinicalservices.example/processoclinico/", ResponseNamespace="http://www.clinicalservices.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarBiometrias(ref DSBiometrias alteracoes, System.Guid PkUtente, System.Data.DataSet dslog) {
            object[] results = this.Invoke("ActualizarBiometrias", new object[] {
                        alteracoes,
                        PkUtente,
                        dslog});
            alteracoes = ((DSBiometrias)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarBiometriasAsync(DSBiometrias alteracoes, System.Guid PkUtente, System.Data.DataSet dslog) {
            this.ActualizarBiometriasAsync(alteracoes, PkUtente, dslog, null);
        }
        
        /// <remarks/>
        public void ActualizarBiometriasAsync(DSBiometrias alteracoes, System.Guid PkUtente, System.Data.DataSet dslog, object userState) {
            if ((this.ActualizarBiometriasOperationCompleted == null)) {
                this.ActualizarBiometriasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarBiometriasOperationCompleted);
            }
            this.InvokeAsync("ActualizarBiometrias", new object[] {
                        alteracoes,
                        PkUtente,
                        dslog}, this.ActualizarBiometriasOperationCompleted, userState);
        }
        
        private void OnActualizarBiometriasOperationCompleted(object arg) {
            if ((this.ActualizarBiometriasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarBiometriasCompleted(this, new ActualizarBiometriasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.clinicalservices.example/processoclinico/ActualizarAnalisesDasBiometrias", RequestNamespace="http://www.clinicalservices.example/processoclinico/", ResponseNamespace="http://www.clinicalservices.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarAnalisesDasBiometrias(DSAnalisesDasBiometrias alteracoes, System.Data.DataSet dslog) {
            object[] results = this.Invoke("ActualizarAnalisesDasBiometrias", new object[] {
                        alteracoes,
                        dslog});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarAnalisesDasBiometriasAsync(DSAnalisesDasBiometrias alteracoes, System.Data.DataSet dslog) {
            this.ActualizarAnalisesDasBiometriasAsync(alteracoes, dslog, null);
        }
        
        /// <remarks/>
        public void ActualizarAnalisesDasBiometriasAsync(DSAnalisesDasBiometrias alteracoes, System.Data.DataSet dslog, object userState) {
            if ((this.ActualizarAnalisesDasBiometriasOperationCompleted == null)) {
                this.ActualizarAnalisesDasBiometriasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarAnalisesDasBiometriasOperationCompleted);
            }
            this.InvokeAsync("ActualizarAnalisesDasBiometrias", new object[] {
                        alteracoes,
                        dslog}, this.ActualizarAnalisesDasBiometriasOperationCompleted, userState);
        }
        
        private void OnActualizarAnalisesDasBiometriasOperationCompleted(object arg) {
            if ((this.ActualizarAnalisesDasBiometriasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarAnalisesDasBiometriasCompleted(this, new ActualizarAnalisesDasBiometriasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.clinicalservices.example/processoclinico/ObterDSMapaBiometrias", RequestNamespace="http://www.clinicalservices.example/processoclinico/", ResponseNamespace="http://www.clinicalservices.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSMapaBiometrias ObterDSMapaBiometrias() {
            object[] results = this.Invoke("ObterDSMapaBiometrias", new object[0]);
            return ((DSMapaBiometrias)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSMapaBiometriasAsync() {
            this.ObterDSMapaBiometriasAsync(null);
        }
        
        /// <remarks/>
        public void ObterDSMapaBiometriasAsync(object userState) {
            if ((this.ObterDSMapaBiometriasOperationCompleted == null)) {
                this.ObterDSMapaBiometriasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSMapaBiometriasOperationCompleted);
            }
            this.InvokeAsync("ObterDSMapaBiometrias", new object[0], this.ObterDSMapaBiometriasOperationCompleted, userState);
        }
        
        private void OnObterDSMapaBiometriasOperationCompleted(object arg) {
            if ((this.ObterDSMapaBiometriasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSMapaBiometriasCompleted(this, new ObterDSMapaBiometriasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.clinicalservices.example/processoclinico/ActualizarMapaBiometrias", RequestNamespace="http://www.clinicalservices.example/processoclinico/", ResponseNamespace="http://www.clinicalservices.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarMapaBiometrias(DSMapaBiometrias alteracoes) {
            object[] results = this.Invoke("ActualizarMapaBiometrias", new object[] {
                        alteracoes});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarMapaBiometriasAsync(DSMapaBiometrias alteracoes) {
            this.ActualizarMapaBiometriasAsync(alteracoes, null);
        }
        
        /// <remarks/>
        public void ActualizarMapaBiometriasAsync(DSMapaBiometrias alteracoes, object userState) {
            if ((this.ActualizarMapaBiometriasOperationCompleted == null)) {
                this.ActualizarMapaBiometriasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarMapaBiometriasOperationCompleted);
            }
            this.InvokeAsync("ActualizarMapaBiometrias", new object[] {
                        alteracoes}, this.ActualizarMapaBiometriasOperationCompleted, userState);
        }
        
        private void OnActualizarMapaBiometriasOperationCompleted(object arg) {
            if ((this.ActualizarMapaBiometriasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarMapaBiometriasCompleted(this, new ActualizarMapaBiometriasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.clinicalservices.example/processoclinico/ObterDSRequisicoesEAnalises", RequestNamespace="http://www.clinicalservices.example/processoclinico/", ResponseNamespace="http://www.clinicalservices.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSRequisicoesEAnalises ObterDSRequisicoesEAnalises(System.Guid PkUtente, string sqlUsername) {
            object[] results = this.Invoke("ObterDSRequisicoesEAnalises", new object[] {
                        PkUtente,
                        sqlUsername});
            return ((DSRequisicoesEAnalises)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSRequisicoesEAnalisesAsync(System.Guid PkUtente, string sqlUsername) {
            this.ObterDSRequisicoesEAnalisesAsync(PkUtente, sqlUsername, null);
        }
        
        /// <remarks/>
        public void ObterDSRequisicoesEAnalisesAsync(System.Guid PkUtente, string sqlUsername, object userState) {
            if ((this.ObterDSRequisicoesEAnalisesOperationCompleted == null)) {
                this.ObterDSRequisicoesEAnalisesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSRequisicoesEAnalisesOperationCompleted);
            }
            this.InvokeAsync("ObterDSRequisicoesEAnalises", new object[] {
                        PkUtente,
                        sqlUsername}, this.ObterDSRequisicoesEAnalisesOperationCompleted, userState);
        }
        
        private void OnObterDSRequisicoesEAnalisesOperationCompleted(object arg) {
            if ((this.ObterDSRequisicoesEAnalisesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSRequisicoesEAnalisesCompleted(this, new ObterDSRequisicoesEAnalisesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.clinicalservices.example/processoclinico/ActualizarDSRequisicoesEAnalises", RequestNamespace="http://www.clinicalservices.example/processoclinico/", ResponseNamespace="http://www.clinicalservices.example/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizarDSRequisicoesEAnalises(DSRequisicoesEAnalises alteracoes, string sqlUsername) {
            this.Invoke("ActualizarDSRequisicoesEAnalises", new object[] {
                        alteracoes,
                        sqlUsername});
        }
        
        /// <remarks/>
        public void ActualizarDSRequisicoesEAnalisesAsync(DSRequisicoesEAnalises alteracoes, string sqlUsername) {
            this.ActualizarDSRequisicoesEAnalisesAsync(alteracoes, sqlUsername, null);
        }
        
        /// <remarks/>
        public void ActualizarDSRequisicoesEAnalisesAsync(DSRequisicoesEAnalises alteracoes, string sqlUsername, object userState) {
            if ((this.ActualizarDSRequisicoesEAnalisesOperationCompleted == null)) {
                this.ActualizarDSRequisicoesEAnalisesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSRequisicoesEAnalisesOperationCompleted);
            }
            this.InvokeAsync("ActualizarDSRequisicoesEAnalises", new object[] {
                        alteracoes,
                        sqlUsername}, this.ActualizarDSRequisicoesEAnalisesOperationCompleted, userState);
        }
        
        private void OnActualizarDSRequisicoesEAnalisesOperationCompleted(object arg) {
            if ((this.ActualizarDSRequisicoesEAnalisesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDSRequisicoesEAnalisesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
