namespace GarvaTec.LegacyServices.ProcessoClinicoBService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ProcessoClinicoBServiceSoap", Namespace="http://www.garvatec.net/processoclinicob/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceResponse))]
    public partial class ProcessoClinicoBService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback ActualizarProfissionaisSessoesGruposActividadesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarPresencasSessaoGruposActividadesOperationCompleted;

        private System.Threading.SendOrPostCallback GetNursingInterventionsDelayedOperationCompleted;

        private System.Threading.SendOrPostCallback GetDelayedNursingInterventionsCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetIntervencoesPrescricaoOperationCompleted;

        private System.Threading.SendOrPostCallback ObterDSFormulariosAvaliacoesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDSFormulariosAvaliacoesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ValidaAcordoAtoClinicoOperationCompleted;

        private System.Threading.SendOrPostCallback ObterDSPlanosFacturacaoUtentesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDSPlanosFacturacaoUtentesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSPlanosFacturacaoUtentesPorInternamentoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDataTablePlanosFacturacaoUtentesPorUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDataTableActosPlanosFacturacaoUtentesPorPlanoFacturacaoUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarPlanosFacturacaoInternamentoUtentesOperationCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarProfissionaisSessoesGruposActiv" +
            "idades", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ActualizarProfissionaisSessoesGruposActividades(DSGestaoSessoes.DT_CLI_PROFISSIONAIS_SESSOES_GRUPOS_ACTIVIDADESDataTable table) {
            object[] results = this.Invoke("ActualizarProfissionaisSessoesGruposActividades", new object[] {
                        table});
            return ((int)(results[0]));
        }
        
        public void ActualizarProfissionaisSessoesGruposActividadesAsync(DSGestaoSessoes.DT_CLI_PROFISSIONAIS_SESSOES_GRUPOS_ACTIVIDADESDataTable table) {
            this.ActualizarProfissionaisSessoesGruposActividadesAsync(table, null);
        }
        
        public void ActualizarProfissionaisSessoesGruposActividadesAsync(DSGestaoSessoes.DT_CLI_PROFISSIONAIS_SESSOES_GRUPOS_ACTIVIDADESDataTable table, object userState) {
            if ((this.ActualizarProfissionaisSessoesGruposActividadesOperationCompleted == null)) {
                this.ActualizarProfissionaisSessoesGruposActividadesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarProfissionaisSessoesGruposActividadesOperationCompleted);
            }
            this.InvokeAsync("ActualizarProfissionaisSessoesGruposActividades", new object[] {
                        table}, this.ActualizarProfissionaisSessoesGruposActividadesOperationCompleted, userState);
        }
        
        private void OnActualizarProfissionaisSessoesGruposActividadesOperationCompleted(object arg) {
            if ((this.ActualizarProfissionaisSessoesGruposActividadesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarProfissionaisSessoesGruposActividadesCompleted(this, new ActualizarProfissionaisSessoesGruposActividadesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarPresencasSessaoGruposActivida" +
            "des", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ActualizarPresencasSessaoGruposActividades(DSGestaoSessoes.DT_CLI_PRESENCAS_SESSOES_GRUPOS_ACTIVIDADESDataTable table) {
            object[] results = this.Invoke("ActualizarPresencasSessaoGruposActividades", new object[] {
                        table});
            return ((int)(results[0]));
        }
        
        public void ActualizarPresencasSessaoGruposActividadesAsync(DSGestaoSessoes.DT_CLI_PRESENCAS_SESSOES_GRUPOS_ACTIVIDADESDataTable table) {
            this.ActualizarPresencasSessaoGruposActividadesAsync(table, null);
        }
        
        public void ActualizarPresencasSessaoGruposActividadesAsync(DSGestaoSessoes.DT_CLI_PRESENCAS_SESSOES_GRUPOS_ACTIVIDADESDataTable table, object userState) {
            if ((this.ActualizarPresencasSessaoGruposActividadesOperationCompleted == null)) {
                this.ActualizarPresencasSessaoGruposActividadesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarPresencasSessaoGruposActividadesOperationCompleted);
            }
            this.InvokeAsync("ActualizarPresencasSessaoGruposActividades", new object[] {
                        table}, this.ActualizarPresencasSessaoGruposActividadesOperationCompleted, userState);
        }
        
        private void OnActualizarPresencasSessaoGruposActividadesOperationCompleted(object arg) {
            if ((this.ActualizarPresencasSessaoGruposActividadesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarPresencasSessaoGruposActividadesCompleted(this, new ActualizarPresencasSessaoGruposActividadesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetNursingInterventionsDelayed", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetNursingInterventionsDelayed(System.Guid pkPatiente, System.Guid pkHospitalization, out int previousDayCount) {
            object[] results = this.Invoke("GetNursingInterventionsDelayed", new object[] {
                        pkPatiente,
                        pkHospitalization});
            previousDayCount = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        public void GetNursingInterventionsDelayedAsync(System.Guid pkPatiente, System.Guid pkHospitalization) {
            this.GetNursingInterventionsDelayedAsync(pkPatiente, pkHospitalization, null);
        }
        
        public void GetNursingInterventionsDelayedAsync(System.Guid pkPatiente, System.Guid pkHospitalization, object userState) {
            if ((this.GetNursingInterventionsDelayedOperationCompleted == null)) {
                this.GetNursingInterventionsDelayedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNursingInterventionsDelayedOperationCompleted);
            }
            this.InvokeAsync("GetNursingInterventionsDelayed", new object[] {
                        pkPatiente,
                        pkHospitalization}, this.GetNursingInterventionsDelayedOperationCompleted, userState);
        }

        private void OnGetNursingInterventionsDelayedOperationCompleted(object arg) {
            if ((this.GetNursingInterventionsDelayedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetNursingInterventionsDelayedCompleted(this, new GetNursingInterventionsDelayedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetDelayedNursingInterventionsCount", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DelayedNursingInterventionsDTO[] GetDelayedNursingInterventionsCount(DelayedNursingInterventionsDTO[] patientsData) {
            object[] results = this.Invoke("GetDelayedNursingInterventionsCount", new object[] {
                        patientsData});
            return ((DelayedNursingInterventionsDTO[])(results[0]));
        }
        
        public void GetDelayedNursingInterventionsCountAsync(DelayedNursingInterventionsDTO[] patientsData) {
            this.GetDelayedNursingInterventionsCountAsync(patientsData, null);
        }
        
        public void GetDelayedNursingInterventionsCountAsync(DelayedNursingInterventionsDTO[] patientsData, object userState) {
            if ((this.GetDelayedNursingInterventionsCountOperationCompleted == null)) {
                this.GetDelayedNursingInterventionsCountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDelayedNursingInterventionsCountOperationCompleted);
            }
            this.InvokeAsync("GetDelayedNursingInterventionsCount", new object[] {
                        patientsData}, this.GetDelayedNursingInterventionsCountOperationCompleted, userState);
        }
        
        private void OnGetDelayedNursingInterventionsCountOperationCompleted(object arg) {
            if ((this.GetDelayedNursingInterventionsCountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDelayedNursingInterventionsCountCompleted(this, new GetDelayedNursingInterventionsCountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/GetIntervencoesPrescricao", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetIntervencoesPrescricao(System.Guid PkAgrupador, System.Guid PkPrescricao) {
            object[] results = this.Invoke("GetIntervencoesPrescricao", new object[] {
                        PkAgrupador,
                        PkPrescricao});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void GetIntervencoesPrescricaoAsync(System.Guid PkAgrupador, System.Guid PkPrescricao) {
            this.GetIntervencoesPrescricaoAsync(PkAgrupador, PkPrescricao, null);
        }
        
        public void GetIntervencoesPrescricaoAsync(System.Guid PkAgrupador, System.Guid PkPrescricao, object userState) {
            if ((this.GetIntervencoesPrescricaoOperationCompleted == null)) {
                this.GetIntervencoesPrescricaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetIntervencoesPrescricaoOperationCompleted);
            }
            this.InvokeAsync("GetIntervencoesPrescricao", new object[] {
                        PkAgrupador,
                        PkPrescricao}, this.GetIntervencoesPrescricaoOperationCompleted, userState);
        }
        
        private void OnGetIntervencoesPrescricaoOperationCompleted(object arg) {
            if ((this.GetIntervencoesPrescricaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetIntervencoesPrescricaoCompleted(this, new GetIntervencoesPrescricaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSFormulariosAvaliacoes", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSFormulariosAvaliacoes ObterDSFormulariosAvaliacoes(System.Guid pkPatient, BreakTheGlassAccessDetail btgDetail) {
            object[] results = this.Invoke("ObterDSFormulariosAvaliacoes", new object[] {
                        pkPatient,
                        btgDetail});
            return ((DSFormulariosAvaliacoes)(results[0]));
        }
        
        public void ObterDSFormulariosAvaliacoesAsync(System.Guid pkPatient, BreakTheGlassAccessDetail btgDetail) {
            this.ObterDSFormulariosAvaliacoesAsync(pkPatient, btgDetail, null);
        }
        
        public void ObterDSFormulariosAvaliacoesAsync(System.Guid pkPatient, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.ObterDSFormulariosAvaliacoesOperationCompleted == null)) {
                this.ObterDSFormulariosAvaliacoesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSFormulariosAvaliacoesOperationCompleted);
            }
            this.InvokeAsync("ObterDSFormulariosAvaliacoes", new object[] {
                        pkPatient,
                        btgDetail}, this.ObterDSFormulariosAvaliacoesOperationCompleted, userState);
        }
        
        private void OnObterDSFormulariosAvaliacoesOperationCompleted(object arg) {
            if ((this.ObterDSFormulariosAvaliacoesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSFormulariosAvaliacoesCompleted(this, new ObterDSFormulariosAvaliacoesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSFormulariosAvaliacoes", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ActualizarDSFormulariosAvaliacoes(DSFormulariosAvaliacoes ds) {
            object[] results = this.Invoke("ActualizarDSFormulariosAvaliacoes", new object[] {
                        ds});
            return ((int)(results[0]));
        }
        
        public void ActualizarDSFormulariosAvaliacoesAsync(DSFormulariosAvaliacoes ds) {
            this.ActualizarDSFormulariosAvaliacoesAsync(ds, null);
        }
        
        public void ActualizarDSFormulariosAvaliacoesAsync(DSFormulariosAvaliacoes ds, object userState) {
            if ((this.ActualizarDSFormulariosAvaliacoesOperationCompleted == null)) {
                this.ActualizarDSFormulariosAvaliacoesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSFormulariosAvaliacoesOperationCompleted);
            }
            this.InvokeAsync("ActualizarDSFormulariosAvaliacoes", new object[] {
                        ds}, this.ActualizarDSFormulariosAvaliacoesOperationCompleted, userState);
        }
        
        private void OnActualizarDSFormulariosAvaliacoesOperationCompleted(object arg) {
            if ((this.ActualizarDSFormulariosAvaliacoesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDSFormulariosAvaliacoesCompleted(this, new ActualizarDSFormulariosAvaliacoesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ValidaAcordoAtoClinico", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ValidaAcordoAtoClinico(System.Guid pkAtoClinico, System.Guid pkPessoa, System.Guid pkOrganizacao, int entidadeFinanceiraResponsavel) {
            object[] results = this.Invoke("ValidaAcordoAtoClinico", new object[] {
                        pkAtoClinico,
                        pkPessoa,
                        pkOrganizacao,
                        entidadeFinanceiraResponsavel});
            return ((bool)(results[0]));
        }
        
        public void ValidaAcordoAtoClinicoAsync(System.Guid pkAtoClinico, System.Guid pkPessoa, System.Guid pkOrganizacao, int entidadeFinanceiraResponsavel) {
            this.ValidaAcordoAtoClinicoAsync(pkAtoClinico, pkPessoa, pkOrganizacao, entidadeFinanceiraResponsavel, null);
        }
        
        public void ValidaAcordoAtoClinicoAsync(System.Guid pkAtoClinico, System.Guid pkPessoa, System.Guid pkOrganizacao, int entidadeFinanceiraResponsavel, object userState) {
            if ((this.ValidaAcordoAtoClinicoOperationCompleted == null)) {
                this.ValidaAcordoAtoClinicoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidaAcordoAtoClinicoOperationCompleted);
            }
            this.InvokeAsync("ValidaAcordoAtoClinico", new object[] {
                        pkAtoClinico,
                        pkPessoa,
                        pkOrganizacao,
                        entidadeFinanceiraResponsavel}, this.ValidaAcordoAtoClinicoOperationCompleted, userState);
        }
        
        private void OnValidaAcordoAtoClinicoOperationCompleted(object arg) {
            if ((this.ValidaAcordoAtoClinicoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ValidaAcordoAtoClinicoCompleted(this, new ValidaAcordoAtoClinicoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSPlanosFacturacaoUtentes", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPlanosFaturacaoUtente ObterDSPlanosFacturacaoUtentes() {
            object[] results = this.Invoke("ObterDSPlanosFacturacaoUtentes", new object[0]);
            return ((DSPlanosFaturacaoUtente)(results[0]));
        }
        
        public void ObterDSPlanosFacturacaoUtentesAsync() {
            this.ObterDSPlanosFacturacaoUtentesAsync(null);
        }
        
        public void ObterDSPlanosFacturacaoUtentesAsync(object userState) {
            if ((this.ObterDSPlanosFacturacaoUtentesOperationCompleted == null)) {
                this.ObterDSPlanosFacturacaoUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSPlanosFacturacaoUtentesOperationCompleted);
            }
            this.InvokeAsync("ObterDSPlanosFacturacaoUtentes", new object[0], this.ObterDSPlanosFacturacaoUtentesOperationCompleted, userState);
        }
        
        private void OnObterDSPlanosFacturacaoUtentesOperationCompleted(object arg) {
            if ((this.ObterDSPlanosFacturacaoUtentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSPlanosFacturacaoUtentesCompleted(this, new ObterDSPlanosFacturacaoUtentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSPlanosFacturacaoUtentes", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizarDSPlanosFacturacaoUtentes(DSPlanosFaturacaoUtente ds) {
            this.Invoke("ActualizarDSPlanosFacturacaoUtentes", new object[] {
                        ds});
        }
        
        public void ActualizarDSPlanosFacturacaoUtentesAsync(DSPlanosFaturacaoUtente ds) {
            this.ActualizarDSPlanosFacturacaoUtentesAsync(ds, null);
        }
        
        public void ActualizarDSPlanosFacturacaoUtentesAsync(DSPlanosFaturacaoUtente ds, object userState) {
            if ((this.ActualizarDSPlanosFacturacaoUtentesOperationCompleted == null)) {
                this.ActualizarDSPlanosFacturacaoUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSPlanosFacturacaoUtentesOperationCompleted);
            }
            this.InvokeAsync("ActualizarDSPlanosFacturacaoUtentes", new object[] {
                        ds}, this.ActualizarDSPlanosFacturacaoUtentesOperationCompleted, userState);
        }
        
        private void OnActualizarDSPlanosFacturacaoUtentesOperationCompleted(object arg) {
            if ((this.ActualizarDSPlanosFacturacaoUtentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDSPlanosFacturacaoUtentesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDSPlanosFacturacaoUtentesPorInterna" +
            "mento", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPlanosFaturacaoUtente ObterDSPlanosFacturacaoUtentesPorInternamento(System.Guid pk_internamento) {
            object[] results = this.Invoke("ObterDSPlanosFacturacaoUtentesPorInternamento", new object[] {
                        pk_internamento});
            return ((DSPlanosFaturacaoUtente)(results[0]));
        }
        
        public void ObterDSPlanosFacturacaoUtentesPorInternamentoAsync(System.Guid pk_internamento) {
            this.ObterDSPlanosFacturacaoUtentesPorInternamentoAsync(pk_internamento, null);
        }
        
        public void ObterDSPlanosFacturacaoUtentesPorInternamentoAsync(System.Guid pk_internamento, object userState) {
            if ((this.ObterDSPlanosFacturacaoUtentesPorInternamentoOperationCompleted == null)) {
                this.ObterDSPlanosFacturacaoUtentesPorInternamentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSPlanosFacturacaoUtentesPorInternamentoOperationCompleted);
            }
            this.InvokeAsync("ObterDSPlanosFacturacaoUtentesPorInternamento", new object[] {
                        pk_internamento}, this.ObterDSPlanosFacturacaoUtentesPorInternamentoOperationCompleted, userState);
        }
        
        private void OnObterDSPlanosFacturacaoUtentesPorInternamentoOperationCompleted(object arg) {
            if ((this.ObterDSPlanosFacturacaoUtentesPorInternamentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSPlanosFacturacaoUtentesPorInternamentoCompleted(this, new ObterDSPlanosFacturacaoUtentesPorInternamentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDataTablePlanosFacturacaoUtentesPo" +
            "rUtente", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPlanosFaturacaoUtente.DT_FACT_PERIODOS_PLANOS_FACTURACAO_UTENTESDataTable ObterDataTablePlanosFacturacaoUtentesPorUtente(System.Guid pkUtente) {
            object[] results = this.Invoke("ObterDataTablePlanosFacturacaoUtentesPorUtente", new object[] {
                        pkUtente});
            return ((DSPlanosFaturacaoUtente.DT_FACT_PERIODOS_PLANOS_FACTURACAO_UTENTESDataTable)(results[0]));
        }
        
        public void ObterDataTablePlanosFacturacaoUtentesPorUtenteAsync(System.Guid pkUtente) {
            this.ObterDataTablePlanosFacturacaoUtentesPorUtenteAsync(pkUtente, null);
        }
        
        public void ObterDataTablePlanosFacturacaoUtentesPorUtenteAsync(System.Guid pkUtente, object userState) {
            if ((this.ObterDataTablePlanosFacturacaoUtentesPorUtenteOperationCompleted == null)) {
                this.ObterDataTablePlanosFacturacaoUtentesPorUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDataTablePlanosFacturacaoUtentesPorUtenteOperationCompleted);
            }
            this.InvokeAsync("ObterDataTablePlanosFacturacaoUtentesPorUtente", new object[] {
                        pkUtente}, this.ObterDataTablePlanosFacturacaoUtentesPorUtenteOperationCompleted, userState);
        }
        
        private void OnObterDataTablePlanosFacturacaoUtentesPorUtenteOperationCompleted(object arg) {
            if ((this.ObterDataTablePlanosFacturacaoUtentesPorUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDataTablePlanosFacturacaoUtentesPorUtenteCompleted(this, new ObterDataTablePlanosFacturacaoUtentesPorUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ObterDataTableActosPlanosFacturacaoUtent" +
            "esPorPlanoFacturacaoUtente", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSPlanosFaturacaoUtente.DT_FACT_PLANOS_FACTURACAO_UTENTESDataTable ObterDataTableActosPlanosFacturacaoUtentesPorPlanoFacturacaoUtente(System.Guid pkPlanoFacturacaoUtente) {
            object[] results = this.Invoke("ObterDataTableActosPlanosFacturacaoUtentesPorPlanoFacturacaoUtente", new object[] {
                        pkPlanoFacturacaoUtente});
            return ((DSPlanosFaturacaoUtente.DT_FACT_PLANOS_FACTURACAO_UTENTESDataTable)(results[0]));
        }
        
        public void ObterDataTableActosPlanosFacturacaoUtentesPorPlanoFacturacaoUtenteAsync(System.Guid pkPlanoFacturacaoUtente) {
            this.ObterDataTableActosPlanosFacturacaoUtentesPorPlanoFacturacaoUtenteAsync(pkPlanoFacturacaoUtente, null);
        }
        
        public void ObterDataTableActosPlanosFacturacaoUtentesPorPlanoFacturacaoUtenteAsync(System.Guid pkPlanoFacturacaoUtente, object userState) {
            if ((this.ObterDataTableActosPlanosFacturacaoUtentesPorPlanoFacturacaoUtenteOperationCompleted == null)) {
                this.ObterDataTableActosPlanosFacturacaoUtentesPorPlanoFacturacaoUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDataTableActosPlanosFacturacaoUtentesPorPlanoFacturacaoUtenteOperationCompleted);
            }
            this.InvokeAsync("ObterDataTableActosPlanosFacturacaoUtentesPorPlanoFacturacaoUtente", new object[] {
                        pkPlanoFacturacaoUtente}, this.ObterDataTableActosPlanosFacturacaoUtentesPorPlanoFacturacaoUtenteOperationCompleted, userState);
        }
        
        private void OnObterDataTableActosPlanosFacturacaoUtentesPorPlanoFacturacaoUtenteOperationCompleted(object arg) {
            if ((this.ObterDataTableActosPlanosFacturacaoUtentesPorPlanoFacturacaoUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDataTableActosPlanosFacturacaoUtentesPorPlanoFacturacaoUtenteCompleted(this, new ObterDataTableActosPlanosFacturacaoUtentesPorPlanoFacturacaoUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarPlanosFacturacaoInternamentoUt" +
            "entes", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizarPlanosFacturacaoInternamentoUtentes(DSPlanosFaturacaoUtente ds, bool delete) {
            this.Invoke("ActualizarPlanosFacturacaoInternamentoUtentes", new object[] {
                        ds,
                        delete});
        }
        
        public void ActualizarPlanosFacturacaoInternamentoUtentesAsync(DSPlanosFaturacaoUtente ds, bool delete) {
            this.ActualizarPlanosFacturacaoInternamentoUtentesAsync(ds, delete, null);
        }
        
        public void ActualizarPlanosFacturacaoInternamentoUtentesAsync(DSPlanosFaturacaoUtente ds, bool delete, object userState) {
            if ((this.ActualizarPlanosFacturacaoInternamentoUtentesOperationCompleted == null)) {
                this.ActualizarPlanosFacturacaoInternamentoUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarPlanosFacturacaoInternamentoUtentesOperationCompleted);
            }
            this.InvokeAsync("ActualizarPlanosFacturacaoInternamentoUtentes", new object[] {
                        ds,
                        delete}, this.ActualizarPlanosFacturacaoInternamentoUtentesOperationCompleted, userState);
        }
        
        private void OnActualizarPlanosFacturacaoInternamentoUtentesOperationCompleted(object arg) {
            if ((this.ActualizarPlanosFacturacaoInternamentoUtentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarPlanosFacturacaoInternamentoUtentesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/ActualizarDSPlanosFacturacaoUtentesComLog", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizarDSPlanosFacturacaoUtentesComLog(DSPlanosFaturacaoUtente ds, System.Data.DataSet dslog) {
            this.Invoke("ActualizarDSPlanosFacturacaoUtentesComLog", new object[] {
                        ds,
                        dslog});
        }
    }
}
