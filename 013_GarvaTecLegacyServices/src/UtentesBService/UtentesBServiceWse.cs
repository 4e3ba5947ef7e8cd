#pragma warning disable 1591

namespace GarvaTec.LegacyServices.UtentesBService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="UtentesBServiceSoap", Namespace="http://www.garvatec.net/utentesb/")]
    public partial class UtentesBServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {
        
        private System.Threading.SendOrPostCallback DevolveOutrosDocumentosOperationCompleted;
        
        private System.Threading.SendOrPostCallback DevolveDsSegurosUtentesOperationCompleted;
        
        private System.Threading.SendOrPostCallback DevolveDsDetalhesUtentesOperationCompleted;
        
        private System.Threading.SendOrPostCallback DevolveCategoriasCartaConducaoUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarCategoriasCartaConducaoUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarCaracteristicasUtenteOperationCompleted;

        private System.Threading.SendOrPostCallback ActualizaDsSegurosUtentesOperationCompleted;

        private System.Threading.SendOrPostCallback DevolveDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSDetalhesUtentesOperationCompleted;
        
        private System.Threading.SendOrPostCallback DevolveOrganizacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DevolvePlanosSaudeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizaUtentesDevolveDadosAtualizadosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizaUtentesOperationCompleted;
        
        private System.Threading.SendOrPostCallback DevolvePlanosSaudeOrganizacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizaMedicosUtentesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProfissionaisUtentesOperationCompleted;
        
        private System.Threading.SendOrPostCallback AtualizaMedicoEnfermeiroFamiliaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizaPlanosSaudeUtentesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizaMoradasComplementaresUtentesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizaSistemasSaudeUtentesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUltimoNPOperationCompleted;

        private System.Threading.SendOrPostCallback GetLastProcessNumberOperationCompleted;

        private System.Threading.SendOrPostCallback VerificaNPOperationCompleted;

        private System.Threading.SendOrPostCallback VerificaRepeticaoNIFUtenteOperationCompleted;

        private System.Threading.SendOrPostCallback VerificaRepeticaoNumIdentificacaoUtenteOperationCompleted;

        private System.Threading.SendOrPostCallback VerificaRepeticaoNumNacionalUtenteOperationCompleted;

        private System.Threading.SendOrPostCallback VerificaRepeticaoNumNacionalOperationCompleted;

        private System.Threading.SendOrPostCallback VerificaRepeticaoNpUtenteOperationCompleted;

        private System.Threading.SendOrPostCallback VerificaRepeticaoNumTrabalhadorOperationCompleted;

        private System.Threading.SendOrPostCallback VerificaExistenciaUtenteOperationCompleted;

        private System.Threading.SendOrPostCallback ObterDadosFamiliaNovoUtenteOperationCompleted;

        private System.Threading.SendOrPostCallback VerificaNumeroUtentesFamiliaOperationCompleted;

        private System.Threading.SendOrPostCallback AtualizaPwdUtentePortalOperationCompleted;

        private System.Threading.SendOrPostCallback InserirRegistoHistoricoAtualizacaoUtenteOperationCompleted;

        private System.Threading.SendOrPostCallback ValidaPermissaoAlteracaoDadosUtenteOperationCompleted;

        private System.Threading.SendOrPostCallback ProcessarConciliacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback LogPatientInformationAccessDetailOperationCompleted;

        private System.Threading.SendOrPostCallback ObterIdUtenteOperationCompleted;

        private System.Threading.SendOrPostCallback ObterListaMedicosAssistentesUtenteOperationCompleted;

        private System.Threading.SendOrPostCallback GetTypeFieldSearchPatientOperationCompleted;

        private System.Threading.SendOrPostCallback GetPkCompanyPatientOperationCompleted;

        private System.Threading.SendOrPostCallback GetPkHealthPlanByPatientOperationCompleted;

        private System.Threading.SendOrPostCallback GetPkPatientHealthPlanByEntityOperationCompleted;

        private System.Threading.SendOrPostCallback GetPkDefaultEntityOperationCompleted;

        private System.Threading.SendOrPostCallback GetPatientHealthSystemsOperationCompleted;

        private System.Threading.SendOrPostCallback GetPatientExemptionDataOperationCompleted;

        private System.Threading.SendOrPostCallback GetPatientHealthPlansOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPatientPhotoOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdatePatientPhotoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterSexoUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLastBiometricsOperationCompleted;
        
        private System.Threading.SendOrPostCallback DevolveDadosUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback DevolveDadosCabecalhoUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ValidaCEPExistenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllPatientContactsOperationCompleted;

        private System.Threading.SendOrPostCallback GetAllPatientContactsByGuidOperationCompleted;

        private System.Threading.SendOrPostCallback GetPatientMainContactsOperationCompleted;

        private System.Threading.SendOrPostCallback GetPatientMainContactsByGuidOperationCompleted;

        private System.Threading.SendOrPostCallback SavePatientMainMobilePhoneAndMainEmailOperationCompleted;

        private System.Threading.SendOrPostCallback SavePatientMainEmailOperationCompleted;

        private System.Threading.SendOrPostCallback SavePatientMobilePhoneAndMainEmailOperationCompleted;

        private System.Threading.SendOrPostCallback SavePatientMainContactsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterSistemasSaudeUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterPlanosSaudeUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizaSistemasEPlanosSaudeUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizaFichaAdministrativaUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback LoadSistemasSaudeUtenteOperationCompleted;

        private System.Threading.SendOrPostCallback IsPatientRecordValidatedOperationCompleted;

        private System.Threading.SendOrPostCallback SetPatientRecordValidationOperationCompleted;

        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public UtentesBServiceWse() {
            this.Url = global::GarvaTec.LegacyServices.Properties.Settings.Default.GarvaTec_LegacyServices_UtentesBService_UtentesBService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        /// <remarks/>
        public event DevolveOutrosDocumentosCompletedEventHandler DevolveOutrosDocumentosCompleted;

        /// <remarks/>
        public event DevolveDsSegurosUtentesCompletedEventHandler DevolveDsSegurosUtentesCompleted;

        /// <remarks/>
        public event DevolveDsDetalhesUtentesCompletedEventHandler DevolveDsDetalhesUtentesCompleted;

        /// <remarks/>
        public event DevolveCategoriasCartaConducaoUtenteCompletedEventHandler DevolveCategoriasCartaConducaoUtenteCompleted;

        /// <remarks/>
        public event ActualizarCategoriasCartaConducaoUtenteCompletedEventHandler ActualizarCategoriasCartaConducaoUtenteCompleted;

        /// <remarks/>
        public event ActualizarCaracteristicasUtenteCompletedEventHandler ActualizarCaracteristicasUtenteCompleted;

        /// <remarks/>
        public event ActualizaDsSegurosUtentesCompletedEventHandler ActualizaDsSegurosUtentesCompleted;

        /// <remarks/>
        public event DevolveDataSetCompletedEventHandler DevolveDataSetCompleted;
        
        /// <remarks/>
        public event ObterDSDetalhesUtentesCompletedEventHandler ObterDSDetalhesUtentesCompleted;
        
        /// <remarks/>
        public event DevolveOrganizacaoCompletedEventHandler DevolveOrganizacaoCompleted;
        
        /// <remarks/>
        public event DevolvePlanosSaudeCompletedEventHandler DevolvePlanosSaudeCompleted;
        
        /// <remarks/>
        public event ActualizaUtentesDevolveDadosAtualizadosCompletedEventHandler ActualizaUtentesDevolveDadosAtualizadosCompleted;
        
        /// <remarks/>
        public event ActualizaUtentesCompletedEventHandler ActualizaUtentesCompleted;
        
        /// <remarks/>
        public event DevolvePlanosSaudeOrganizacaoCompletedEventHandler DevolvePlanosSaudeOrganizacaoCompleted;
        
        /// <remarks/>
        public event ActualizaMedicosUtentesCompletedEventHandler ActualizaMedicosUtentesCompleted;
        
        /// <remarks/>
        public event GetProfissionaisUtentesCompletedEventHandler GetProfissionaisUtentesCompleted;
        
        /// <remarks/>
        public event AtualizaMedicoEnfermeiroFamiliaCompletedEventHandler AtualizaMedicoEnfermeiroFamiliaCompleted;
        
        /// <remarks/>
        public event ActualizaPlanosSaudeUtentesCompletedEventHandler ActualizaPlanosSaudeUtentesCompleted;
        
        /// <remarks/>
        public event ActualizaMoradasComplementaresUtentesCompletedEventHandler ActualizaMoradasComplementaresUtentesCompleted;
        
        /// <remarks/>
        public event ActualizaSistemasSaudeUtentesCompletedEventHandler ActualizaSistemasSaudeUtentesCompleted;
        
        /// <remarks/>
        public event GetUltimoNPCompletedEventHandler GetUltimoNPCompleted;

        /// <remarks/>
        public event GetLastProcessNumberCompletedEventHandler GetLastProcessNumberCompleted;

        /// <remarks/>
        public event VerificaNPCompletedEventHandler VerificaNPCompleted;

        /// <remarks/>
        public event VerificaRepeticaoNIFUtenteCompletedEventHandler VerificaRepeticaoNIFUtenteCompleted;

        /// <remarks/>
        public event VerificaRepeticaoNumIdentificacaoUtenteCompletedEventHandler VerificaRepeticaoNumIdentificacaoUtenteCompleted;

        /// <remarks/>
        public event VerificaRepeticaoNumNacionalUtenteCompletedEventHandler VerificaRepeticaoNumNacionalUtenteCompleted;

        /// <remarks/>
        public event VerificaRepeticaoNumNacionalCompletedEventHandler VerificaRepeticaoNumNacionalCompleted;

        /// <remarks/>
        public event VerificaRepeticaoNpUtenteCompletedEventHandler VerificaRepeticaoNpUtenteCompleted;

        /// <remarks/>
        public event VerificaRepeticaoNumTrabalhadorCompletedEventHandler VerificaRepeticaoNumTrabalhadorCompleted;

        /// <remarks/>
        public event VerificaExistenciaUtenteCompletedEventHandler VerificaExistenciaUtenteCompleted;

        /// <remarks/>
        public event ObterDadosFamiliaNovoUtenteCompletedEventHandler ObterDadosFamiliaNovoUtenteCompleted;

        /// <remarks/>
        public event VerificaNumeroUtentesFamiliaCompletedEventHandler VerificaNumeroUtentesFamiliaCompleted;

        /// <remarks/>
        public event AtualizaPwdUtentePortalCompletedEventHandler AtualizaPwdUtentePortalCompleted;

        /// <remarks/>
        public event InserirRegistoHistoricoAtualizacaoUtenteCompletedEventHandler InserirRegistoHistoricoAtualizacaoUtenteCompleted;

        /// <remarks/>
        public event ValidaPermissaoAlteracaoDadosUtenteCompletedEventHandler ValidaPermissaoAlteracaoDadosUtenteCompleted;

        /// <remarks/>
        public event ProcessarConciliacaoCompletedEventHandler ProcessarConciliacaoCompleted;
        
        /// <remarks/>
        public event LogPatientInformationAccessDetailCompletedEventHandler LogPatientInformationAccessDetailCompleted;

        /// <remarks/>
        public event ObterIdUtenteCompletedEventHandler ObterIdUtenteCompleted;

        /// <remarks/>
        public event ObterListaMedicosAssistentesUtenteCompletedEventHandler ObterListaMedicosAssistentesUtenteCompleted;

        /// <remarks/>
        public event GetTypeFieldSearchPatientCompletedEventHandler GetTypeFieldSearchPatientCompleted;

        /// <remarks/>
        public event GetPkCompanyPatientCompletedEventHandler GetPkCompanyPatientCompleted;

        /// <remarks/>
        public event GetPkHealthPlanByPatientCompletedEventHandler GetPkHealthPlanByPatientCompleted;

        /// <remarks/>
        public event GetPkPatientHealthPlanByEntityCompletedEventHandler GetPkPatientHealthPlanByEntityCompleted;

        /// <remarks/>
        public event GetPkDefaultEntityCompletedEventHandler GetPkDefaultEntityCompleted;

        /// <remarks/>
        public event GetPatientHealthSystemsCompletedEventHandler GetPatientHealthSystemsCompleted;

        /// <remarks/>
        public event GetPatientExemptionDataCompletedEventHandler GetPatientExemptionDataCompleted;

        /// <remarks/>
        public event GetPatientHealthPlansCompletedEventHandler GetPatientHealthPlansCompleted;
        
        /// <remarks/>
        public event GetPatientPhotoCompletedEventHandler GetPatientPhotoCompleted;
        
        /// <remarks/>
        public event UpdatePatientPhotoCompletedEventHandler UpdatePatientPhotoCompleted;
        
        /// <remarks/>
        public event ObterSexoUtenteCompletedEventHandler ObterSexoUtenteCompleted;
        
        /// <remarks/>
        public event GetLastBiometricsCompletedEventHandler GetLastBiometricsCompleted;
        
        /// <remarks/>
        public event DevolveDadosUtenteCompletedEventHandler DevolveDadosUtenteCompleted;
        
        /// <remarks/>
        public event DevolveDadosCabecalhoUtenteCompletedEventHandler DevolveDadosCabecalhoUtenteCompleted;
        
        /// <remarks/>
        public event ValidaCEPExistenteCompletedEventHandler ValidaCEPExistenteCompleted;

        /// <remarks/>
        public event GetAllPatientContactsCompletedEventHandler GetAllPatientContactsCompleted;

        /// <remarks/>
        public event GetAllPatientContactsByGuidCompletedEventHandler GetAllPatientContactsByGuidCompleted;

        /// <remarks/>
        public event GetPatientMainContactsCompletedEventHandler GetPatientMainContactsCompleted;

        /// <remarks/>
        public event GetPatientMainContactsByGuidCompletedEventHandler GetPatientMainContactsByGuidCompleted;

        /// <remarks/>
        public event SavePatientMainMobilePhoneAndMainEmailCompletedEventHandler SavePatientMainMobilePhoneAndMainEmailCompleted;

        /// <remarks/>
        public event SavePatientMainEmailCompletedEventHandler SavePatientMainEmailCompleted;

        /// <remarks/>
        public event SavePatientMobilePhoneAndMainEmailCompletedEventHandler SavePatientMobilePhoneAndMainEmailCompleted;

        /// <remarks/>
        public event SavePatientMainContactsCompletedEventHandler SavePatientMainContactsCompleted;
        
        /// <remarks/>
        public event ObterSistemasSaudeUtenteCompletedEventHandler ObterSistemasSaudeUtenteCompleted;
        
        /// <remarks/>
        public event ObterPlanosSaudeUtenteCompletedEventHandler ObterPlanosSaudeUtenteCompleted;
        
        /// <remarks/>
        public event ActualizaSistemasEPlanosSaudeUtenteCompletedEventHandler ActualizaSistemasEPlanosSaudeUtenteCompleted;
        
        /// <remarks/>
        public event ActualizaFichaAdministrativaUtenteCompletedEventHandler ActualizaFichaAdministrativaUtenteCompleted;
        
        /// <remarks/>
        public event LoadSistemasSaudeUtenteCompletedEventHandler LoadSistemasSaudeUtenteCompleted;

        /// <remarks/>
        public event IsPatientRecordValidatedCompletedEventHandler IsPatientRecordValidatedCompleted;

        /// <remarks/>
        public event SetPatientRecordValidationCompletedEventHandler SetPatientRecordValidationCompleted;

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/utentesb/DevolveOutrosDocumentos", RequestNamespace="http://www.garvatec.net/utentesb/", ResponseNamespace="http://www.garvatec.net/utentesb/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSDocsUtentes DevolveOutrosDocumentos(System.Guid Pk) {
            object[] results = this.Invoke("DevolveOutrosDocumentos", new object[] {
                        Pk});
            return ((DSDocsUtentes)(results[0]));
        }
        
        /// <remarks/>
        public void DevolveOutrosDocumentosAsync(System.Guid Pk) {
            this.DevolveOutrosDocumentosAsync(Pk, null);
        }
        
        /// <remarks/>
        public void DevolveOutrosDocumentosAsync(System.Guid Pk, object userState) {
            if ((this.DevolveOutrosDocumentosOperationCompleted == null)) {
                this.DevolveOutrosDocumentosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveOutrosDocumentosOperationCompleted);
            }
            this.InvokeAsync("DevolveOutrosDocumentos", new object[] {
                        Pk}, this.DevolveOutrosDocumentosOperationCompleted, userState);
        }
        
        private void OnDevolveOutrosDocumentosOperationCompleted(object arg) {
            if ((this.DevolveOutrosDocumentosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DevolveOutrosDocumentosCompleted(this, new DevolveOutrosDocumentosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/utentesb/DevolveDsSegurosUtentes", RequestNamespace="http://www.garvatec.net/utentesb/", ResponseNamespace="http://www.garvatec.net/utentesb/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSSegurosUtentes DevolveDsSegurosUtentes(System.Guid Pk_utente, BreakTheGlassAccessDetail btgAccessDetail) {
            object[] results = this.Invoke("DevolveDsSegurosUtentes", new object[] {
                        Pk_utente,
                        btgAccessDetail});
            return ((DSSegurosUtentes)(results[0]));
        }
        
        /// <remarks/>
        public void DevolveDsSegurosUtentesAsync(System.Guid Pk_utente, BreakTheGlassAccessDetail btgAccessDetail) {
            this.DevolveDsSegurosUtentesAsync(Pk_utente, btgAccessDetail, null);
        }
        
        /// <remarks/>
        public void DevolveDsSegurosUtentesAsync(System.Guid Pk_utente, BreakTheGlassAccessDetail btgAccessDetail, object userState) {
            if ((this.DevolveDsSegurosUtentesOperationCompleted == null)) {
                this.DevolveDsSegurosUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveDsSegurosUtentesOperationCompleted);
            }
            this.InvokeAsync("DevolveDsSegurosUtentes", new object[] {
                        Pk_utente,
                        btgAccessDetail}, this.DevolveDsSegurosUtentesOperationCompleted, userState);
        }
        
        private void OnDevolveDsSegurosUtentesOperationCompleted(object arg) {
            if ((this.DevolveDsSegurosUtentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DevolveDsSegurosUtentesCompleted(this, new DevolveDsSegurosUtentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/utentesb/DevolveDsDetalhesUtentes", RequestNamespace="http://www.garvatec.net/utentesb/", ResponseNamespace="http://www.garvatec.net/utentesb/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSDetalhesUtentes DevolveDsDetalhesUtentes(System.Guid Pk_utente) {
            object[] results = this.Invoke("DevolveDsDetalhesUtentes", new object[] {
                        Pk_utente});
            return ((DSDetalhesUtentes)(results[0]));
        }
        
        /// <remarks/>
        public void DevolveDsDetalhesUtentesAsync(System.Guid Pk_utente) {
            this.DevolveDsDetalhesUtentesAsync(Pk_utente, null);
        }
        
        /// <remarks/>
        public void DevolveDsDetalhesUtentesAsync(System.Guid Pk_utente, object userState) {
            if ((this.DevolveDsDetalhesUtentesOperationCompleted == null)) {
                this.DevolveDsDetalhesUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveDsDetalhesUtentesOperationCompleted);
            }
            this.InvokeAsync("DevolveDsDetalhesUtentes", new object[] {
                        Pk_utente}, this.DevolveDsDetalhesUtentesOperationCompleted, userState);
        }
        
        private void OnDevolveDsDetalhesUtentesOperationCompleted(object arg) {
            if ((this.DevolveDsDetalhesUtentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DevolveDsDetalhesUtentesCompleted(this, new DevolveDsDetalhesUtentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/utentesb/DevolveCategoriasCartaConducaoUtente", RequestNamespace="http://www.garvatec.net/utentesb/", ResponseNamespace="http://www.garvatec.net/utentesb/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSDetalhesUtentes DevolveCategoriasCartaConducaoUtente(System.Guid pkUtente, bool incluirDadosUtente) {
            object[] results = this.Invoke("DevolveCategoriasCartaConducaoUtente", new object[] {
                        pkUtente,
                        incluirDadosUtente});
            return ((DSDetalhesUtentes)(results[0]));
        }
        
        /// <remarks/>
        public void DevolveCategoriasCartaConducaoUtenteAsync(System.Guid pkUtente, bool incluirDadosUtente) {
            this.DevolveCategoriasCartaConducaoUtenteAsync(pkUtente, incluirDadosUtente, null);
        }
        
        /// <remarks/>
        public void DevolveCategoriasCartaConducaoUtenteAsync(System.Guid pkUtente, bool incluirDadosUtente, object userState) {
            if ((this.DevolveCategoriasCartaConducaoUtenteOperationCompleted == null)) {
                this.DevolveCategoriasCartaConducaoUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveCategoriasCartaConducaoUtenteOperationCompleted);
            }
            this.InvokeAsync("DevolveCategoriasCartaConducaoUtente", new object[] {
                        pkUtente,
                        incluirDadosUtente}, this.DevolveCategoriasCartaConducaoUtenteOperationCompleted, userState);
        }
        
        private void OnDevolveCategoriasCartaConducaoUtenteOperationCompleted(object arg) {
            if ((this.DevolveCategoriasCartaConducaoUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DevolveCategoriasCartaConducaoUtenteCompleted(this, new DevolveCategoriasCartaConducaoUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/utentesb/ActualizarCategoriasCartaConducaoUtente", RequestNamespace="http://www.garvatec.net/utentesb/", ResponseNamespace="http://www.garvatec.net/utentesb/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarCategoriasCartaConducaoUtente(DSDetalhesUtentes ds) {
            object[] results = this.Invoke("ActualizarCategoriasCartaConducaoUtente", new object[] {
                        ds});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarCategoriasCartaConducaoUtenteAsync(DSDetalhesUtentes ds) {
            this.ActualizarCategoriasCartaConducaoUtenteAsync(ds, null);
        }
        
        /// <remarks/>
        public void ActualizarCategoriasCartaConducaoUtenteAsync(DSDetalhesUtentes ds, object userState) {
            if ((this.ActualizarCategoriasCartaConducaoUtenteOperationCompleted == null)) {
                this.ActualizarCategoriasCartaConducaoUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarCategoriasCartaConducaoUtenteOperationCompleted);
            }
            this.InvokeAsync("ActualizarCategoriasCartaConducaoUtente", new object[] {
                        ds}, this.ActualizarCategoriasCartaConducaoUtenteOperationCompleted, userState);
        }
        
        private void OnActualizarCategoriasCartaConducaoUtenteOperationCompleted(object arg) {
            if ((this.ActualizarCategoriasCartaConducaoUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarCategoriasCartaConducaoUtenteCompleted(this, new ActualizarCategoriasCartaConducaoUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/utentesb/ActualizarCaracteristicasUtente", RequestNamespace="http://www.garvatec.net/utentesb/", ResponseNamespace="http://www.garvatec.net/utentesb/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSDetalhesUtentes ActualizarCaracteristicasUtente(DSDetalhesUtentes ds) {
            object[] results = this.Invoke("ActualizarCaracteristicasUtente", new object[] {
                        ds});
            return ((DSDetalhesUtentes)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarCaracteristicasUtenteAsync(DSDetalhesUtentes ds) {
            this.ActualizarCaracteristicasUtenteAsync(ds, null);
        }
        
        /// <remarks/>
        public void ActualizarCaracteristicasUtenteAsync(DSDetalhesUtentes ds, object userState) {
            if ((this.ActualizarCaracteristicasUtenteOperationCompleted == null)) {
                this.ActualizarCaracteristicasUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarCaracteristicasUtenteOperationCompleted);
            }
            this.InvokeAsync("ActualizarCaracteristicasUtente", new object[] {
                        ds}, this.ActualizarCaracteristicasUtenteOperationCompleted, userState);
        }
        
        private void OnActualizarCaracteristicasUtenteOperationCompleted(object arg) {
            if ((this.ActualizarCaracteristicasUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarCaracteristicasUtenteCompleted(this, new ActualizarCaracteristicasUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/utentesb/ActualizaDsSegurosUtentes", RequestNamespace="http://www.garvatec.net/utentesb/", ResponseNamespace="http://www.garvatec.net/utentesb/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UpdatePatientHealthInsuranceResult ActualizaDsSegurosUtentes(DSSegurosUtentes ds) {
            object[] results = this.Invoke("ActualizaDsSegurosUtentes", new object[] {
                        ds});
            return ((UpdatePatientHealthInsuranceResult)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizaDsSegurosUtentesAsync(DSSegurosUtentes ds) {
            this.ActualizaDsSegurosUtentesAsync(ds, null);
        }
        
        /// <remarks/>
        public void ActualizaDsSegurosUtentesAsync(DSSegurosUtentes ds, object userState) {
            if ((this.ActualizaDsSegurosUtentesOperationCompleted == null)) {
                this.ActualizaDsSegurosUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizaDsSegurosUtentesOperationCompleted);
            }
            this.InvokeAsync("ActualizaDsSegurosUtentes", new object[] {
                        ds}, this.ActualizaDsSegurosUtentesOperationCompleted, userState);
        }
        
        private void OnActualizaDsSegurosUtentesOperationCompleted(object arg) {
            if ((this.ActualizaDsSegurosUtentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizaDsSegurosUtentesCompleted(this, new ActualizaDsSegurosUtentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/utentesb/DevolveDataSet", RequestNamespace="http://www.garvatec.net/utentesb/", ResponseNamespace="http://www.garvatec.net/utentesb/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSDetalhesUtentes DevolveDataSet(System.Guid PkUtente, System.Guid Organizacao, System.Guid PkUtilizadorOrganizacao) {
            object[] results = this.Invoke("DevolveDataSet", new object[] {
                        PkUtente,
                        Organizacao,
                        PkUtilizadorOrganizacao});
            return ((DSDetalhesUtentes)(results[0]));
        }
        
        /// <remarks/>
        public void DevolveDataSetAsync(System.Guid PkUtente, System.Guid Organizacao, System.Guid PkUtilizadorOrganizacao) {
            this.DevolveDataSetAsync(PkUtente, Organizacao, PkUtilizadorOrganizacao, null);
        }
        
        /// <remarks/>
        public void DevolveDataSetAsync(System.Guid PkUtente, System.Guid Organizacao, System.Guid PkUtilizadorOrganizacao, object userState) {
            if ((this.DevolveDataSetOperationCompleted == null)) {
                this.DevolveDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveDataSetOperationCompleted);
            }
            this.InvokeAsync("DevolveDataSet", new object[] {
                        PkUtente,
                        Organizacao,
                        PkUtilizadorOrganizacao}, this.DevolveDataSetOperationCompleted, userState);
        }
        
        private void OnDevolveDataSetOperationCompleted(object arg) {
            if ((this.DevolveDataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DevolveDataSetCompleted(this, new DevolveDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/utentesb/ObterDSDetalhesUtentes", RequestNamespace="http://www.garvatec.net/utentesb/", ResponseNamespace="http://www.garvatec.net/utentesb/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSDetalhesUtentes ObterDSDetalhesUtentes(System.Guid PkUtente, System.Guid Organizacao, System.Guid PkUtilizadorOrganizacao, BreakTheGlassAccessDetail btgAccessDetail) {
            object[] results = this.Invoke("ObterDSDetalhesUtentes", new object[] {
                        PkUtente,
                        Organizacao,
                        PkUtilizadorOrganizacao,
                        btgAccessDetail});
            return ((DSDetalhesUtentes)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSDetalhesUtentesAsync(System.Guid PkUtente, System.Guid Organizacao, System.Guid PkUtilizadorOrganizacao, BreakTheGlassAccessDetail btgAccessDetail) {
            this.ObterDSDetalhesUtentesAsync(PkUtente, Organizacao, PkUtilizadorOrganizacao, btgAccessDetail, null);
        }
        
        /// <remarks/>
        public void ObterDSDetalhesUtentesAsync(System.Guid PkUtente, System.Guid Organizacao, System.Guid PkUtilizadorOrganizacao, BreakTheGlassAccessDetail btgAccessDetail, object userState) {
            if ((this.ObterDSDetalhesUtentesOperationCompleted == null)) {
                this.ObterDSDetalhesUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSDetalhesUtentesOperationCompleted);
            }
            this.InvokeAsync("ObterDSDetalhesUtentes", new object[] {
                        PkUtente,
                        Organizacao,
                        PkUtilizadorOrganizacao,
                        btgAccessDetail}, this.ObterDSDetalhesUtentesOperationCompleted, userState);
        }
        
        private void OnObterDSDetalhesUtentesOperationCompleted(object arg) {
            if ((this.ObterDSDetalhesUtentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSDetalhesUtentesCompleted(this, new ObterDSDetalhesUtentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/utentesb/DevolveOrganizacao", RequestNamespace="http://www.garvatec.net/utentesb/", ResponseNamespace="http://www.garvatec.net/utentesb/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSDetalhesUtentes DevolveOrganizacao(System.Guid PkOrganizacao) {
            object[] results = this.Invoke("DevolveOrganizacao", new object[] {
                        PkOrganizacao});
            return ((DSDetalhesUtentes)(results[0]));
        }
        
        /// <remarks/>
        public void DevolveOrganizacaoAsync(System.Guid PkOrganizacao) {
            this.DevolveOrganizacaoAsync(PkOrganizacao, null);
        }
        
        /// <remarks/>
        public void DevolveOrganizacaoAsync(System.Guid PkOrganizacao, object userState) {
            if ((this.DevolveOrganizacaoOperationCompleted == null)) {
                this.DevolveOrganizacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveOrganizacaoOperationCompleted);
            }
            this.InvokeAsync("DevolveOrganizacao", new object[] {
                        PkOrganizacao}, this.DevolveOrganizacaoOperationCompleted, userState);
        }
        
        private void OnDevolveOrganizacaoOperationCompleted(object arg) {
            if ((this.DevolveOrganizacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DevolveOrganizacaoCompleted(this, new DevolveOrganizacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/utentesb/DevolvePlanosSaude", RequestNamespace="http://www.garvatec.net/utentesb/", ResponseNamespace="http://www.garvatec.net/utentesb/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSDetalhesUtentes DevolvePlanosSaude(System.Guid PkOrganizacao) {
            object[] results = this.Invoke("DevolvePlanosSaude", new object[] {
                        PkOrganizacao});
            return ((DSDetalhesUtentes)(results[0]));
        }
        
        /// <remarks/>
        public void DevolvePlanosSaudeAsync(System.Guid PkOrganizacao) {
            this.DevolvePlanosSaudeAsync(PkOrganizacao, null);
        }
        
        /// <remarks/>
        public void DevolvePlanosSaudeAsync(System.Guid PkOrganizacao, object userState) {
            if ((this.DevolvePlanosSaudeOperationCompleted == null)) {
                this.DevolvePlanosSaudeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolvePlanosSaudeOperationCompleted);
            }
            this.InvokeAsync("DevolvePlanosSaude", new object[] {
                        PkOrganizacao}, this.DevolvePlanosSaudeOperationCompleted, userState);
        }
        
        private void OnDevolvePlanosSaudeOperationCompleted(object arg) {
            if ((this.DevolvePlanosSaudeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DevolvePlanosSaudeCompleted(this, new DevolvePlanosSaudeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/utentesb/ActualizaUtentesDevolveDadosAtualizados", RequestNamespace="http://www.garvatec.net/utentesb/", ResponseNamespace="http://www.garvatec.net/utentesb/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSDetalhesUtentes ActualizaUtentesDevolveDadosAtualizados(DSDetalhesUtentes alteracoes, System.Data.DataSet DSlog) {
            object[] results = this.Invoke("ActualizaUtentesDevolveDadosAtualizados", new object[] {
                        alteracoes,
                        DSlog});
            return ((DSDetalhesUtentes)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizaUtentesDevolveDadosAtualizadosAsync(DSDetalhesUtentes alteracoes, System.Data.DataSet DSlog) {
            this.ActualizaUtentesDevolveDadosAtualizadosAsync(alteracoes, DSlog, null);
        }
        
        /// <remarks/>
        public void ActualizaUtentesDevolveDadosAtualizadosAsync(DSDetalhesUtentes alteracoes, System.Data.DataSet DSlog, object userState) {
            if ((this.ActualizaUtentesDevolveDadosAtualizadosOperationCompleted == null)) {
                this.ActualizaUtentesDevolveDadosAtualizadosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizaUtentesDevolveDadosAtualizadosOperationCompleted);
            }
            this.InvokeAsync("ActualizaUtentesDevolveDadosAtualizados", new object[] {
                        alteracoes,
                        DSlog}, this.ActualizaUtentesDevolveDadosAtualizadosOperationCompleted, userState);
        }
        
        private void OnActualizaUtentesDevolveDadosAtualizadosOperationCompleted(object arg) {
            if ((this.ActualizaUtentesDevolveDadosAtualizadosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizaUtentesDevolveDadosAtualizadosCompleted(this, new ActualizaUtentesDevolveDadosAtualizadosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/utentesb/ActualizaUtentes", RequestNamespace="http://www.garvatec.net/utentesb/", ResponseNamespace="http://www.garvatec.net/utentesb/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizaUtentes(DSDetalhesUtentes alteracoes, System.Data.DataSet DSlog) {
            object[] results = this.Invoke("ActualizaUtentes", new object[] {
                        alteracoes,
                        DSlog});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizaUtentesAsync(DSDetalhesUtentes alteracoes, System.Data.DataSet DSlog) {
            this.ActualizaUtentesAsync(alteracoes, DSlog, null);
        }
        
        /// <remarks/>
        public void ActualizaUtentesAsync(DSDetalhesUtentes alteracoes, System.Data.DataSet DSlog, object userState) {
            if ((this.ActualizaUtentesOperationCompleted == null)) {
                this.ActualizaUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizaUtentesOperationCompleted);
            }
            this.InvokeAsync("ActualizaUtentes", new object[] {
                        alteracoes,
                        DSlog}, this.ActualizaUtentesOperationCompleted, userState);
        }
        
        private void OnActualizaUtentesOperationCompleted(object arg) {
            if ((this.ActualizaUtentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizaUtentesCompleted(this, new ActualizaUtentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/utentesb/DevolvePlanosSaudeOrganizacao", RequestNamespace="http://www.garvatec.net/utentesb/", ResponseNamespace="http://www.garvatec.net/utentesb/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSDetalhesUtentes DevolvePlanosSaudeOrganizacao(System.Guid PkOrganizacao) {
            object[] results = this.Invoke("DevolvePlanosSaudeOrganizacao", new object[] {
                        PkOrganizacao});
            return ((DSDetalhesUtentes)(results[0]));
        }
        
        /// <remarks/>
        public void DevolvePlanosSaudeOrganizacaoAsync(System.Guid PkOrganizacao) {
            this.DevolvePlanosSaudeOrganizacaoAsync(PkOrganizacao, null);
        }
        
        /// <remarks/>
        public void DevolvePlanosSaudeOrganizacaoAsync(System.Guid PkOrganizacao, object userState) {
            if ((this.DevolvePlanosSaudeOrganizacaoOperationCompleted == null)) {
                this.DevolvePlanosSaudeOrganizacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolvePlanosSaudeOrganizacaoOperationCompleted);
            }
            this.InvokeAsync("DevolvePlanosSaudeOrganizacao", new object[] {
                        PkOrganizacao}, this.DevolvePlanosSaudeOrganizacaoOperationCompleted, userState);
        }
        
        private void OnDevolvePlanosSaudeOrganizacaoOperationCompleted(object arg) {
            if ((this.DevolvePlanosSaudeOrganizacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DevolvePlanosSaudeOrganizacaoCompleted(this, new DevolvePlanosSaudeOrganizacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/utentesb/ActualizaMedicosUtentes", RequestNamespace="http://www.garvatec.net/utentesb/", ResponseNamespace="http://www.garvatec.net/utentesb/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizaMedicosUtentes(DSDetalhesUtentes alteracoes) {
            object[] results = this.Invoke("ActualizaMedicosUtentes", new object[] {
                        alteracoes});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizaMedicosUtentesAsync(DSDetalhesUtentes alteracoes) {
            this.ActualizaMedicosUtentesAsync(alteracoes, null);
        }
        
        /// <remarks/>
        public void ActualizaMedicosUtentesAsync(DSDetalhesUtentes alteracoes, object userState) {
            if ((this.ActualizaMedicosUtentesOperationCompleted == null)) {
                this.ActualizaMedicosUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizaMedicosUtentesOperationCompleted);
            }
            this.InvokeAsync("ActualizaMedicosUtentes", new object[] {
                        alteracoes}, this.ActualizaMedicosUtentesOperationCompleted, userState);
        }
        
        private void OnActualizaMedicosUtentesOperationCompleted(object arg) {
            if ((this.ActualizaMedicosUtentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizaMedicosUtentesCompleted(this, new ActualizaMedicosUtentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/utentesb/GetProfissionaisUtentes", RequestNamespace="http://www.garvatec.net/utentesb/", ResponseNamespace="http://www.garvatec.net/utentesb/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSDetalhesUtentes.DTMedicosUtentesDataTable GetProfissionaisUtentes(System.Guid PkUtente) {
            object[] results = this.Invoke("GetProfissionaisUtentes", new object[] {
                        PkUtente});
            return ((DSDetalhesUtentes.DTMedicosUtentesDataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetProfissionaisUtentesAsync(System.Guid PkUtente) {
            this.GetProfissionaisUtentesAsync(PkUtente, null);
        }
        
        /// <remarks/>
        public void GetProfissionaisUtentesAsync(System.Guid PkUtente, object userState) {
            if ((this.GetProfissionaisUtentesOperationCompleted == null)) {
                this.GetProfissionaisUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProfissionaisUtentesOperationCompleted);
            }
            this.InvokeAsync("GetProfissionaisUtentes", new object[] {
                        PkUtente}, this.GetProfissionaisUtentesOperationCompleted, userState);
        }
        
        private void OnGetProfissionaisUtentesOperationCompleted(object arg) {
            if ((this.GetProfissionaisUtentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProfissionaisUtentesCompleted(this, new GetProfissionaisUtentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/utentesb/AtualizaMedicoEnfermeiroFamilia", RequestNamespace="http://www.garvatec.net/utentesb/", ResponseNamespace="http://www.garvatec.net/utentesb/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AtualizaMedicoEnfermeiroFamilia(System.Guid PkUtente, System.Guid PkMedico, System.Guid PkEnfermeiro) {
            this.Invoke("AtualizaMedicoEnfermeiroFamilia", new object[] {
                        PkUtente,
                        PkMedico,
                        PkEnfermeiro});
        }
        
        /// <remarks/>
        public void AtualizaMedicoEnfermeiroFamiliaAsync(System.Guid PkUtente, System.Guid PkMedico, System.Guid PkEnfermeiro) {
            this.AtualizaMedicoEnfermeiroFamiliaAsync(PkUtente, PkMedico, PkEnfermeiro, null);
        }
        
        /// <remarks/>
        public void AtualizaMedicoEnfermeiroFamiliaAsync(System.Guid PkUtente, System.Guid PkMedico, System.Guid PkEnfermeiro, object userState) {
            if ((this.AtualizaMedicoEnfermeiroFamiliaOperationCompleted == null)) {
                this.AtualizaMedicoEnfermeiroFamiliaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAtualizaMedicoEnfermeiroFamiliaOperationCompleted);
            }
            this.InvokeAsync("AtualizaMedicoEnfermeiroFamilia", new object[] {
                        PkUtente,
                        PkMedico,
                        PkEnfermeiro}, this.AtualizaMedicoEnfermeiroFamiliaOperationCompleted, userState);
        }
        
        private void OnAtualizaMedicoEnfermeiroFamiliaOperationCompleted(object arg) {
            if ((this.AtualizaMedicoEnfermeiroFamiliaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AtualizaMedicoEnfermeiroFamiliaCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/utentesb/ActualizaPlanosSaudeUtentes", RequestNamespace="http://www.garvatec.net/utentesb/", ResponseNamespace="http://www.garvatec.net/utentesb/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizaPlanosSaudeUtentes(DSDetalhesUtentes alteracoes) {
            object[] results = this.Invoke("ActualizaPlanosSaudeUtentes", new object[] {
                        alteracoes});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizaPlanosSaudeUtentesAsync(DSDetalhesUtentes alteracoes) {
            this.ActualizaPlanosSaudeUtentesAsync(alteracoes, null);
        }
        
        /// <remarks/>
        public void ActualizaPlanosSaudeUtentesAsync(DSDetalhesUtentes alteracoes, object userState) {
            if ((this.ActualizaPlanosSaudeUtentesOperationCompleted == null)) {
                this.ActualizaPlanosSaudeUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizaPlanosSaudeUtentesOperationCompleted);
            }
            this.InvokeAsync("ActualizaPlanosSaudeUtentes", new object[] {
                        alteracoes}, this.ActualizaPlanosSaudeUtentesOperationCompleted, userState);
        }
        
        private void OnActualizaPlanosSaudeUtentesOperationCompleted(object arg) {
            if ((this.ActualizaPlanosSaudeUtentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizaPlanosSaudeUtentesCompleted(this, new ActualizaPlanosSaudeUtentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/utentesb/ActualizaMoradasComplementaresUtentes", RequestNamespace="http://www.garvatec.net/utentesb/", ResponseNamespace="http://www.garvatec.net/utentesb/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizaMoradasComplementaresUtentes(ref DSDetalhesUtentes alteracoes) {
            object[] results = this.Invoke("ActualizaMoradasComplementaresUtentes", new object[] {
                        alteracoes});
            alteracoes = ((DSDetalhesUtentes)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizaMoradasComplementaresUtentesAsync(DSDetalhesUtentes alteracoes) {
            this.ActualizaMoradasComplementaresUtentesAsync(alteracoes, null);
        }
        
        /// <remarks/>
        public void ActualizaMoradasComplementaresUtentesAsync(DSDetalhesUtentes alteracoes, object userState) {
            if ((this.ActualizaMoradasComplementaresUtentesOperationCompleted == null)) {
                this.ActualizaMoradasComplementaresUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizaMoradasComplementaresUtentesOperationCompleted);
            }
            this.InvokeAsync("ActualizaMoradasComplementaresUtentes", new object[] {
                        alteracoes}, this.ActualizaMoradasComplementaresUtentesOperationCompleted, userState);
        }
        
        private void OnActualizaMoradasComplementaresUtentesOperationCompleted(object arg) {
            if ((this.ActualizaMoradasComplementaresUtentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizaMoradasComplementaresUtentesCompleted(this, new ActualizaMoradasComplementaresUtentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/utentesb/ActualizaSistemasSaudeUtentes", RequestNamespace="http://www.garvatec.net/utentesb/", ResponseNamespace="http://www.garvatec.net/utentesb/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizaSistemasSaudeUtentes(DSDetalhesUtentes alteracoes) {
            object[] results = this.Invoke("ActualizaSistemasSaudeUtentes", new object[] {
                        alteracoes});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizaSistemasSaudeUtentesAsync(DSDetalhesUtentes alteracoes) {
            this.ActualizaSistemasSaudeUtentesAsync(alteracoes, null);
        }
        
        /// <remarks/>
        public void ActualizaSistemasSaudeUtentesAsync(DSDetalhesUtentes alteracoes, object userState) {
            if ((this.ActualizaSistemasSaudeUtentesOperationCompleted == null)) {
                this.ActualizaSistemasSaudeUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizaSistemasSaudeUtentesOperationCompleted);
            }
            this.InvokeAsync("ActualizaSistemasSaudeUtentes", new object[] {
                        alteracoes}, this.ActualizaSistemasSaudeUtentesOperationCompleted, userState);
        }
        
        private void OnActualizaSistemasSaudeUtentesOperationCompleted(object arg) {
            if ((this.ActualizaSistemasSaudeUtentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizaSistemasSaudeUtentesCompleted(this, new ActualizaSistemasSaudeUtentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/utentesb/GetUltimoNP", RequestNamespace="http://www.garvatec.net/utentesb/", ResponseNamespace="http://www.garvatec.net/utentesb/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long GetUltimoNP(bool naOrganizacao, System.Guid pkOrganizacao) {
            object[] results = this.Invoke("GetUltimoNP", new object[] {
                        naOrganizacao,
                        pkOrganizacao});
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public void GetUltimoNPAsync(bool naOrganizacao, System.Guid pkOrganizacao) {
            this.GetUltimoNPAsync(naOrganizacao, pkOrganizacao, null);
        }
        
        /// <remarks/>
        public void GetUltimoNPAsync(bool naOrganizacao, System.Guid pkOrganizacao, object userState) {
            if ((this.GetUltimoNPOperationCompleted == null)) {
                this.GetUltimoNPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUltimoNPOperationCompleted);
            }
            this.InvokeAsync("GetUltimoNP", new object[] {
                        naOrganizacao,
                        pkOrganizacao}, this.GetUltimoNPOperationCompleted, userState);
        }
        
        private void OnGetUltimoNPOperationCompleted(object arg) {
            if ((this.GetUltimoNPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUltimoNPCompleted(this, new GetUltimoNPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/utentesb/GetLastProcessNumber", RequestNamespace="http://www.garvatec.net/utentesb/", ResponseNamespace="http://www.garvatec.net/utentesb/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long GetLastProcessNumber(string processNumber, string familyNumber, System.Guid pkOrganization, short visibilityLevel, bool calculateNPBasedOnFamily) {
            object[] results = this.Invoke("GetLastProcessNumber", new object[] {
                        processNumber,
                        familyNumber,
                        pkOrganization,
                        visibilityLevel,
                        calculateNPBasedOnFamily});
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public void GetLastProcessNumberAsync(string processNumber, string familyNumber, System.Guid pkOrganization, short visibilityLevel, bool calculateNPBasedOnFamily) {
            this.GetLastProcessNumberAsync(processNumber, familyNumber, pkOrganization, visibilityLevel, calculateNPBasedOnFamily, null);
        }
        
        /// <remarks/>
        public void GetLastProcessNumberAsync(string processNumber, string familyNumber, System.Guid pkOrganization, short visibilityLevel, bool calculateNPBasedOnFamily, object userState) {
            if ((this.GetLastProcessNumberOperationCompleted == null)) {
                this.GetLastProcessNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLastProcessNumberOperationCompleted);
            }
            this.InvokeAsync("GetLastProcessNumber", new object[] {
                        processNumber,
                        familyNumber,
                        pkOrganization,
                        visibilityLevel,
                        calculateNPBasedOnFamily}, this.GetLastProcessNumberOperationCompleted, userState);
        }
        
        private void OnGetLastProcessNumberOperationCompleted(object arg) {
            if ((this.GetLastProcessNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLastProcessNumberCompleted(this, new GetLastProcessNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/utentesb/VerificaNP", RequestNamespace="http://www.garvatec.net/utentesb/", ResponseNamespace="http://www.garvatec.net/utentesb/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool VerificaNP(long np, System.Guid pkOrganizacao) {
            object[] results = this.Invoke("VerificaNP", new object[] {
                        np,
                        pkOrganizacao});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void VerificaNPAsync(long np, System.Guid pkOrganizacao) {
            this.VerificaNPAsync(np, pkOrganizacao, null);
        }
        
        /// <remarks/>
        public void VerificaNPAsync(long np, System.Guid pkOrganizacao, object userState) {
            if ((this.VerificaNPOperationCompleted == null)) {
                this.VerificaNPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerificaNPOperationCompleted);
            }
            this.InvokeAsync("VerificaNP", new object[] {
                        np,
                        pkOrganizacao}, this.VerificaNPOperationCompleted, userState);
        }
        
        private void OnVerificaNPOperationCompleted(object arg) {
            if ((this.VerificaNPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VerificaNPCompleted(this, new VerificaNPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/utentesb/VerificaRepeticaoNIFUtente", RequestNamespace="http://www.garvatec.net/utentesb/", ResponseNamespace="http://www.garvatec.net/utentesb/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool VerificaRepeticaoNIFUtente(System.Guid utente, string nif, System.Guid organizacao, out string np, out string nome) {
            object[] results = this.Invoke("VerificaRepeticaoNIFUtente", new object[] {
                        utente,
                        nif,
                        organizacao});
            np = ((string)(results[1]));
            nome = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void VerificaRepeticaoNIFUtenteAsync(System.Guid utente, string nif, System.Guid organizacao) {
            this.VerificaRepeticaoNIFUtenteAsync(utente, nif, organizacao, null);
        }
        
        /// <remarks/>
        public void VerificaRepeticaoNIFUtenteAsync(System.Guid utente, string nif, System.Guid organizacao, object userState) {
            if ((this.VerificaRepeticaoNIFUtenteOperationCompleted == null)) {
                this.VerificaRepeticaoNIFUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerificaRepeticaoNIFUtenteOperationCompleted);
            }
            this.InvokeAsync("VerificaRepeticaoNIFUtente", new object[] {
                        utente,
                        nif,
                        organizacao}, this.VerificaRepeticaoNIFUtenteOperationCompleted, userState);
        }
        
        private void OnVerificaRepeticaoNIFUtenteOperationCompleted(object arg) {
            if ((this.VerificaRepeticaoNIFUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VerificaRepeticaoNIFUtenteCompleted(this, new VerificaRepeticaoNIFUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/utentesb/VerificaRepeticaoNumIdentificacaoUtente", RequestNamespace="http://www.garvatec.net/utentesb/", ResponseNamespace="http://www.garvatec.net/utentesb/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool VerificaRepeticaoNumIdentificacaoUtente(System.Guid utente, string id, System.Guid organizacao, out string np, out string nome) {
            object[] results = this.Invoke("VerificaRepeticaoNumIdentificacaoUtente", new object[] {
                        utente,
                        id,
                        organizacao});
            np = ((string)(results[1]));
            nome = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void VerificaRepeticaoNumIdentificacaoUtenteAsync(System.Guid utente, string id, System.Guid organizacao) {
            this.VerificaRepeticaoNumIdentificacaoUtenteAsync(utente, id, organizacao, null);
        }
        
        /// <remarks/>
        public void VerificaRepeticaoNumIdentificacaoUtenteAsync(System.Guid utente, string id, System.Guid organizacao, object userState) {
            if ((this.VerificaRepeticaoNumIdentificacaoUtenteOperationCompleted == null)) {
                this.VerificaRepeticaoNumIdentificacaoUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerificaRepeticaoNumIdentificacaoUtenteOperationCompleted);
            }
            this.InvokeAsync("VerificaRepeticaoNumIdentificacaoUtente", new object[] {
                        utente,
                        id,
                        organizacao}, this.VerificaRepeticaoNumIdentificacaoUtenteOperationCompleted, userState);
        }
        
        private void OnVerificaRepeticaoNumIdentificacaoUtenteOperationCompleted(object arg) {
            if ((this.VerificaRepeticaoNumIdentificacaoUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VerificaRepeticaoNumIdentificacaoUtenteCompleted(this, new VerificaRepeticaoNumIdentificacaoUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/utentesb/VerificaRepeticaoNumNacionalUtente", RequestNamespace="http://www.garvatec.net/utentesb/", ResponseNamespace="http://www.garvatec.net/utentesb/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool VerificaRepeticaoNumNacionalUtente(System.Guid utente, string numNacional, System.Guid organizacao, out string np, out string nome) {
            object[] results = this.Invoke("VerificaRepeticaoNumNacionalUtente", new object[] {
                        utente,
                        numNacional,
                        organizacao});
            np = ((string)(results[1]));
            nome = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void VerificaRepeticaoNumNacionalUtenteAsync(System.Guid utente, string numNacional, System.Guid organizacao) {
            this.VerificaRepeticaoNumNacionalUtenteAsync(utente, numNacional, organizacao, null);
        }
        
        /// <remarks/>
        public void VerificaRepeticaoNumNacionalUtenteAsync(System.Guid utente, string numNacional, System.Guid organizacao, object userState) {
            if ((this.VerificaRepeticaoNumNacionalUtenteOperationCompleted == null)) {
                this.VerificaRepeticaoNumNacionalUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerificaRepeticaoNumNacionalUtenteOperationCompleted);
            }
            this.InvokeAsync("VerificaRepeticaoNumNacionalUtente", new object[] {
                        utente,
                        numNacional,
                        organizacao}, this.VerificaRepeticaoNumNacionalUtenteOperationCompleted, userState);
        }
        
        private void OnVerificaRepeticaoNumNacionalUtenteOperationCompleted(object arg) {
            if ((this.VerificaRepeticaoNumNacionalUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VerificaRepeticaoNumNacionalUtenteCompleted(this, new VerificaRepeticaoNumNacionalUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/utentesb/VerificaRepeticaoNumNacional", RequestNamespace="http://www.garvatec.net/utentesb/", ResponseNamespace="http://www.garvatec.net/utentesb/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool VerificaRepeticaoNumNacional(string numNacional, System.Guid organizacao, out System.Data.DataSet dadosUtente) {
            object[] results = this.Invoke("VerificaRepeticaoNumNacional", new object[] {
                        numNacional,
                        organizacao});
            dadosUtente = ((System.Data.DataSet)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void VerificaRepeticaoNumNacionalAsync(string numNacional, System.Guid organizacao) {
            this.VerificaRepeticaoNumNacionalAsync(numNacional, organizacao, null);
        }
        
        /// <remarks/>
        public void VerificaRepeticaoNumNacionalAsync(string numNacional, System.Guid organizacao, object userState) {
            if ((this.VerificaRepeticaoNumNacionalOperationCompleted == null)) {
                this.VerificaRepeticaoNumNacionalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerificaRepeticaoNumNacionalOperationCompleted);
            }
            this.InvokeAsync("VerificaRepeticaoNumNacional", new object[] {
                        numNacional,
                        organizacao}, this.VerificaRepeticaoNumNacionalOperationCompleted, userState);
        }
        
        private void OnVerificaRepeticaoNumNacionalOperationCompleted(object arg) {
            if ((this.VerificaRepeticaoNumNacionalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VerificaRepeticaoNumNacionalCompleted(this, new VerificaRepeticaoNumNacionalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/utentesb/VerificaRepeticaoNpUtente", RequestNamespace="http://www.garvatec.net/utentesb/", ResponseNamespace="http://www.garvatec.net/utentesb/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool VerificaRepeticaoNpUtente(System.Guid utente, string np, System.Guid organizacao, bool verificaExtSinus) {
            object[] results = this.Invoke("VerificaRepeticaoNpUtente", new object[] {
                        utente,
                        np,
                        organizacao,
                        verificaExtSinus});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void VerificaRepeticaoNpUtenteAsync(System.Guid utente, string np, System.Guid organizacao, bool verificaExtSinus) {
            this.VerificaRepeticaoNpUtenteAsync(utente, np, organizacao, verificaExtSinus, null);
        }
        
        /// <remarks/>
        public void VerificaRepeticaoNpUtenteAsync(System.Guid utente, string np, System.Guid organizacao, bool verificaExtSinus, object userState) {
            if ((this.VerificaRepeticaoNpUtenteOperationCompleted == null)) {
                this.VerificaRepeticaoNpUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerificaRepeticaoNpUtenteOperationCompleted);
            }
            this.InvokeAsync("VerificaRepeticaoNpUtente", new object[] {
                        utente,
                        np,
                        organizacao,
                        verificaExtSinus}, this.VerificaRepeticaoNpUtenteOperationCompleted, userState);
        }
        
        private void OnVerificaRepeticaoNpUtenteOperationCompleted(object arg) {
            if ((this.VerificaRepeticaoNpUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VerificaRepeticaoNpUtenteCompleted(this, new VerificaRepeticaoNpUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/utentesb/VerificaRepeticaoNumTrabalhador", RequestNamespace="http://www.garvatec.net/utentesb/", ResponseNamespace="http://www.garvatec.net/utentesb/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool VerificaRepeticaoNumTrabalhador(string numTrabalhador, System.Guid organizacao, out System.DateTime nascimento, out string nome) {
            object[] results = this.Invoke("VerificaRepeticaoNumTrabalhador", new object[] {
                        numTrabalhador,
                        organizacao});
            nascimento = ((System.DateTime)(results[1]));
            nome = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void VerificaRepeticaoNumTrabalhadorAsync(string numTrabalhador, System.Guid organizacao) {
            this.VerificaRepeticaoNumTrabalhadorAsync(numTrabalhador, organizacao, null);
        }
        
        /// <remarks/>
        public void VerificaRepeticaoNumTrabalhadorAsync(string numTrabalhador, System.Guid organizacao, object userState) {
            if ((this.VerificaRepeticaoNumTrabalhadorOperationCompleted == null)) {
                this.VerificaRepeticaoNumTrabalhadorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerificaRepeticaoNumTrabalhadorOperationCompleted);
            }
            this.InvokeAsync("VerificaRepeticaoNumTrabalhador", new object[] {
                        numTrabalhador,
                        organizacao}, this.VerificaRepeticaoNumTrabalhadorOperationCompleted, userState);
        }
        
        private void OnVerificaRepeticaoNumTrabalhadorOperationCompleted(object arg) {
            if ((this.VerificaRepeticaoNumTrabalhadorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VerificaRepeticaoNumTrabalhadorCompleted(this, new VerificaRepeticaoNumTrabalhadorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/utentesb/VerificaExistenciaUtente", RequestNamespace="http://www.garvatec.net/utentesb/", ResponseNamespace="http://www.garvatec.net/utentesb/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool VerificaExistenciaUtente(System.Guid utente) {
            object[] results = this.Invoke("VerificaExistenciaUtente", new object[] {
                        utente});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void VerificaExistenciaUtenteAsync(System.Guid utente) {
            this.VerificaExistenciaUtenteAsync(utente, null);
        }
        
        /// <remarks/>
        public void VerificaExistenciaUtenteAsync(System.Guid utente, object userState) {
            if ((this.VerificaExistenciaUtenteOperationCompleted == null)) {
                this.VerificaExistenciaUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerificaExistenciaUtenteOperationCompleted);
            }
            this.InvokeAsync("VerificaExistenciaUtente", new object[] {
                        utente}, this.VerificaExistenciaUtenteOperationCompleted, userState);
        }
        
        private void OnVerificaExistenciaUtenteOperationCompleted(object arg) {
            if ((this.VerificaExistenciaUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VerificaExistenciaUtenteCompleted(this, new VerificaExistenciaUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/utentesb/ObterDadosFamiliaNovoUtente", RequestNamespace="http://www.garvatec.net/utentesb/", ResponseNamespace="http://www.garvatec.net/utentesb/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSDadosFamiliaNovoUtente ObterDadosFamiliaNovoUtente(System.Guid utente, BreakTheGlassAccessDetail btgAccessDetail) {
            object[] results = this.Invoke("ObterDadosFamiliaNovoUtente", new object[] {
                        utente,
                        btgAccessDetail});
            return ((DSDadosFamiliaNovoUtente)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDadosFamiliaNovoUtenteAsync(System.Guid utente, BreakTheGlassAccessDetail btgAccessDetail) {
            this.ObterDadosFamiliaNovoUtenteAsync(utente, btgAccessDetail, null);
        }
        
        /// <remarks/>
        public void ObterDadosFamiliaNovoUtenteAsync(System.Guid utente, BreakTheGlassAccessDetail btgAccessDetail, object userState) {
            if ((this.ObterDadosFamiliaNovoUtenteOperationCompleted == null)) {
                this.ObterDadosFamiliaNovoUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDadosFamiliaNovoUtenteOperationCompleted);
            }
            this.InvokeAsync("ObterDadosFamiliaNovoUtente", new object[] {
                        utente,
                        btgAccessDetail}, this.ObterDadosFamiliaNovoUtenteOperationCompleted, userState);
        }
        
        private void OnObterDadosFamiliaNovoUtenteOperationCompleted(object arg) {
            if ((this.ObterDadosFamiliaNovoUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDadosFamiliaNovoUtenteCompleted(this, new ObterDadosFamiliaNovoUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/utentesb/VerificaNumeroUtentesFamilia", RequestNamespace="http://www.garvatec.net/utentesb/", ResponseNamespace="http://www.garvatec.net/utentesb/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int VerificaNumeroUtentesFamilia(System.Guid familia) {
            object[] results = this.Invoke("VerificaNumeroUtentesFamilia", new object[] {
                        familia});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void VerificaNumeroUtentesFamiliaAsync(System.Guid familia) {
            this.VerificaNumeroUtentesFamiliaAsync(familia, null);
        }
        
        /// <remarks/>
        public void VerificaNumeroUtentesFamiliaAsync(System.Guid familia, object userState) {
            if ((this.VerificaNumeroUtentesFamiliaOperationCompleted == null)) {
                this.VerificaNumeroUtentesFamiliaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerificaNumeroUtentesFamiliaOperationCompleted);
            }
            this.InvokeAsync("VerificaNumeroUtentesFamilia", new object[] {
                        familia}, this.VerificaNumeroUtentesFamiliaOperationCompleted, userState);
        }
        
        private void OnVerificaNumeroUtentesFamiliaOperationCompleted(object arg) {
            if ((this.VerificaNumeroUtentesFamiliaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VerificaNumeroUtentesFamiliaCompleted(this, new VerificaNumeroUtentesFamiliaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/utentesb/AtualizaPwdUtentePortal", RequestNamespace="http://www.garvatec.net/utentesb/", ResponseNamespace="http://www.garvatec.net/utentesb/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AtualizaPwdUtentePortal(System.Guid utente, string pwd) {
            object[] results = this.Invoke("AtualizaPwdUtentePortal", new object[] {
                        utente,
                        pwd});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void AtualizaPwdUtentePortalAsync(System.Guid utente, string pwd) {
            this.AtualizaPwdUtentePortalAsync(utente, pwd, null);
        }
        
        /// <remarks/>
        public void AtualizaPwdUtentePortalAsync(System.Guid utente, string pwd, object userState) {
            if ((this.AtualizaPwdUtentePortalOperationCompleted == null)) {
                this.AtualizaPwdUtentePortalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAtualizaPwdUtentePortalOperationCompleted);
            }
            this.InvokeAsync("AtualizaPwdUtentePortal", new object[] {
                        utente,
                        pwd}, this.AtualizaPwdUtentePortalOperationCompleted, userState);
        }
        
        private void OnAtualizaPwdUtentePortalOperationCompleted(object arg) {
            if ((this.AtualizaPwdUtentePortalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AtualizaPwdUtentePortalCompleted(this, new AtualizaPwdUtentePortalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/utentesb/InserirRegistoHistoricoAtualizacaoUtente", RequestNamespace="http://www.garvatec.net/utentesb/", ResponseNamespace="http://www.garvatec.net/utentesb/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool InserirRegistoHistoricoAtualizacaoUtente(System.Guid utente, System.DateTime dataUltimaAtualizacao, int tipoUltimaAtualizacao) {
            object[] results = this.Invoke("InserirRegistoHistoricoAtualizacaoUtente", new object[] {
                        utente,
                        dataUltimaAtualizacao,
                        tipoUltimaAtualizacao});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void InserirRegistoHistoricoAtualizacaoUtenteAsync(System.Guid utente, System.DateTime dataUltimaAtualizacao, int tipoUltimaAtualizacao) {
            this.InserirRegistoHistoricoAtualizacaoUtenteAsync(utente, dataUltimaAtualizacao, tipoUltimaAtualizacao, null);
        }
        
        /// <remarks/>
        public void InserirRegistoHistoricoAtualizacaoUtenteAsync(System.Guid utente, System.DateTime dataUltimaAtualizacao, int tipoUltimaAtualizacao, object userState) {
            if ((this.InserirRegistoHistoricoAtualizacaoUtenteOperationCompleted == null)) {
                this.InserirRegistoHistoricoAtualizacaoUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInserirRegistoHistoricoAtualizacaoUtenteOperationCompleted);
            }
            this.InvokeAsync("InserirRegistoHistoricoAtualizacaoUtente", new object[] {
                        utente,
                        dataUltimaAtualizacao,
                        tipoUltimaAtualizacao}, this.InserirRegistoHistoricoAtualizacaoUtenteOperationCompleted, userState);
        }
        
        private void OnInserirRegistoHistoricoAtualizacaoUtenteOperationCompleted(object arg) {
            if ((this.InserirRegistoHistoricoAtualizacaoUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InserirRegistoHistoricoAtualizacaoUtenteCompleted(this, new InserirRegistoHistoricoAtualizacaoUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/utentesb/ValidaPermissaoAlteracaoDadosUtente", RequestNamespace="http://www.garvatec.net/utentesb/", ResponseNamespace="http://www.garvatec.net/utentesb/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ValidaPermissaoAlteracaoDadosUtente(System.Guid utente, System.Guid organizacao) {
            object[] results = this.Invoke("ValidaPermissaoAlteracaoDadosUtente", new object[] {
                        utente,
                        organizacao});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ValidaPermissaoAlteracaoDadosUtenteAsync(System.Guid utente, System.Guid organizacao) {
            this.ValidaPermissaoAlteracaoDadosUtenteAsync(utente, organizacao, null);
        }
        
        /// <remarks/>
        public void ValidaPermissaoAlteracaoDadosUtenteAsync(System.Guid utente, System.Guid organizacao, object userState) {
            if ((this.ValidaPermissaoAlteracaoDadosUtenteOperationCompleted == null)) {
                this.ValidaPermissaoAlteracaoDadosUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidaPermissaoAlteracaoDadosUtenteOperationCompleted);
            }
            this.InvokeAsync("ValidaPermissaoAlteracaoDadosUtente", new object[] {
                        utente,
                        organizacao}, this.ValidaPermissaoAlteracaoDadosUtenteOperationCompleted, userState);
        }
        
        private void OnValidaPermissaoAlteracaoDadosUtenteOperationCompleted(object arg) {
            if ((this.ValidaPermissaoAlteracaoDadosUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ValidaPermissaoAlteracaoDadosUtenteCompleted(this, new ValidaPermissaoAlteracaoDadosUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/utentesb/ProcessarConciliacao", RequestNamespace="http://www.garvatec.net/utentesb/", ResponseNamespace="http://www.garvatec.net/utentesb/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ProcessarConciliacao(System.Guid pk1, System.Guid pk2, long np1, long np2, string nome1, string nome2, System.Guid idUtilizador, int PkOrganizacaoInt) {
            object[] results = this.Invoke("ProcessarConciliacao", new object[] {
                        pk1,
                        pk2,
                        np1,
                        np2,
                        nome1,
                        nome2,
                        idUtilizador,
                        PkOrganizacaoInt});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ProcessarConciliacaoAsync(System.Guid pk1, System.Guid pk2, long np1, long np2, string nome1, string nome2, System.Guid idUtilizador, int PkOrganizacaoInt) {
            this.ProcessarConciliacaoAsync(pk1, pk2, np1, np2, nome1, nome2, idUtilizador, PkOrganizacaoInt, null);
        }
        
        /// <remarks/>
        public void ProcessarConciliacaoAsync(System.Guid pk1, System.Guid pk2, long np1, long np2, string nome1, string nome2, System.Guid idUtilizador, int PkOrganizacaoInt, object userState) {
            if ((this.ProcessarConciliacaoOperationCompleted == null)) {
                this.ProcessarConciliacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProcessarConciliacaoOperationCompleted);
            }
            this.InvokeAsync("ProcessarConciliacao", new object[] {
                        pk1,
                        pk2,
                        np1,
                        np2,
                        nome1,
                        nome2,
                        idUtilizador,
                        PkOrganizacaoInt}, this.ProcessarConciliacaoOperationCompleted, userState);
        }
        
        private void OnProcessarConciliacaoOperationCompleted(object arg) {
            if ((this.ProcessarConciliacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProcessarConciliacaoCompleted(this, new ProcessarConciliacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/utentesb/LogPatientInformationAccessDetail", RequestNamespace="http://www.garvatec.net/utentesb/", ResponseNamespace="http://www.garvatec.net/utentesb/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void LogPatientInformationAccessDetail(System.Data.DataSet ds, BreakTheGlassAccessDetail btgDetail) {
            this.Invoke("LogPatientInformationAccessDetail", new object[] {
                        ds,
                        btgDetail});
        }
        
        /// <remarks/>
        public void LogPatientInformationAccessDetailAsync(System.Data.DataSet ds, BreakTheGlassAccessDetail btgDetail) {
            this.LogPatientInformationAccessDetailAsync(ds, btgDetail, null);
        }
        
        /// <remarks/>
        public void LogPatientInformationAccessDetailAsync(System.Data.DataSet ds, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.LogPatientInformationAccessDetailOperationCompleted == null)) {
                this.LogPatientInformationAccessDetailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLogPatientInformationAccessDetailOperationCompleted);
            }
            this.InvokeAsync("LogPatientInformationAccessDetail", new object[] {
                        ds,
                        btgDetail}, this.LogPatientInformationAccessDetailOperationCompleted, userState);
        }
        
        private void OnLogPatientInformationAccessDetailOperationCompleted(object arg) {
            if ((this.LogPatientInformationAccessDetailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LogPatientInformationAccessDetailCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/utentesb/ObterIdUtente", RequestNamespace="http://www.garvatec.net/utentesb/", ResponseNamespace="http://www.garvatec.net/utentesb/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ObterIdUtente(System.Guid utente) {
            object[] results = this.Invoke("ObterIdUtente", new object[] {
                        utente});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void ObterIdUtenteAsync(System.Guid utente) {
            this.ObterIdUtenteAsync(utente, null);
        }
        
        /// <remarks/>
        public void ObterIdUtenteAsync(System.Guid utente, object userState) {
            if ((this.ObterIdUtenteOperationCompleted == null)) {
                this.ObterIdUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterIdUtenteOperationCompleted);
            }
            this.InvokeAsync("ObterIdUtente", new object[] {
                        utente}, this.ObterIdUtenteOperationCompleted, userState);
        }
        
        private void OnObterIdUtenteOperationCompleted(object arg) {
            if ((this.ObterIdUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterIdUtenteCompleted(this, new ObterIdUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/utentesb/ObterListaMedicosAssistentesUtente", RequestNamespace="http://www.garvatec.net/utentesb/", ResponseNamespace="http://www.garvatec.net/utentesb/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSMedicosUtente ObterListaMedicosAssistentesUtente(System.Guid utente, BreakTheGlassAccessDetail btgDetail) {
            object[] results = this.Invoke("ObterListaMedicosAssistentesUtente", new object[] {
                        utente,
                        btgDetail});
            return ((DSMedicosUtente)(results[0]));
        }
        
        /// <remarks/>
        public void ObterListaMedicosAssistentesUtenteAsync(System.Guid utente, BreakTheGlassAccessDetail btgDetail) {
            this.ObterListaMedicosAssistentesUtenteAsync(utente, btgDetail, null);
        }
        
        /// <remarks/>
        public void ObterListaMedicosAssistentesUtenteAsync(System.Guid utente, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.ObterListaMedicosAssistentesUtenteOperationCompleted == null)) {
                this.ObterListaMedicosAssistentesUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterListaMedicosAssistentesUtenteOperationCompleted);
            }
            this.InvokeAsync("ObterListaMedicosAssistentesUtente", new object[] {
                        utente,
                        btgDetail}, this.ObterListaMedicosAssistentesUtenteOperationCompleted, userState);
        }
        
        private void OnObterListaMedicosAssistentesUtenteOperationCompleted(object arg) {
            if ((this.ObterListaMedicosAssistentesUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterListaMedicosAssistentesUtenteCompleted(this, new ObterListaMedicosAssistentesUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/utentesb/GetTypeFieldSearchPatient", RequestNamespace="http://www.garvatec.net/utentesb/", ResponseNamespace="http://www.garvatec.net/utentesb/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetTypeFieldSearchPatient(object campo) {
            object[] results = this.Invoke("GetTypeFieldSearchPatient", new object[] {
                        campo});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetTypeFieldSearchPatientAsync(object campo) {
            this.GetTypeFieldSearchPatientAsync(campo, null);
        }
        
        /// <remarks/>
        public void GetTypeFieldSearchPatientAsync(object campo, object userState) {
            if ((this.GetTypeFieldSearchPatientOperationCompleted == null)) {
                this.GetTypeFieldSearchPatientOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTypeFieldSearchPatientOperationCompleted);
            }
            this.InvokeAsync("GetTypeFieldSearchPatient", new object[] {
                        campo}, this.GetTypeFieldSearchPatientOperationCompleted, userState);
        }
        
        private void OnGetTypeFieldSearchPatientOperationCompleted(object arg) {
            if ((this.GetTypeFieldSearchPatientCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTypeFieldSearchPatientCompleted(this, new GetTypeFieldSearchPatientCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/utentesb/GetPkCompanyPatient", RequestNamespace="http://www.garvatec.net/utentesb/", ResponseNamespace="http://www.garvatec.net/utentesb/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public object GetPkCompanyPatient(System.Guid pkPatient) {
            object[] results = this.Invoke("GetPkCompanyPatient", new object[] {
                        pkPatient});
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public void GetPkCompanyPatientAsync(System.Guid pkPatient) {
            this.GetPkCompanyPatientAsync(pkPatient, null);
        }
        
        /// <remarks/>
        public void GetPkCompanyPatientAsync(System.Guid pkPatient, object userState) {
            if ((this.GetPkCompanyPatientOperationCompleted == null)) {
                this.GetPkCompanyPatientOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPkCompanyPatientOperationCompleted);
            }
            this.InvokeAsync("GetPkCompanyPatient", new object[] {
                        pkPatient}, this.GetPkCompanyPatientOperationCompleted, userState);
        }
        
        private void OnGetPkCompanyPatientOperationCompleted(object arg) {
            if ((this.GetPkCompanyPatientCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPkCompanyPatientCompleted(this, new GetPkCompanyPatientCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/utentesb/GetPkHealthPlanByPatient", RequestNamespace="http://www.garvatec.net/utentesb/", ResponseNamespace="http://www.garvatec.net/utentesb/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid GetPkHealthPlanByPatient(System.Guid pkPatient, string recipientNumber) {
            object[] results = this.Invoke("GetPkHealthPlanByPatient", new object[] {
                        pkPatient,
                        recipientNumber});
            return ((System.Guid)(results[0]));
        }
        
        /// <remarks/>
        public void GetPkHealthPlanByPatientAsync(System.Guid pkPatient, string recipientNumber) {
            this.GetPkHealthPlanByPatientAsync(pkPatient, recipientNumber, null);
        }
        
        /// <remarks/>
        public void GetPkHealthPlanByPatientAsync(System.Guid pkPatient, string recipientNumber, object userState) {
            if ((this.GetPkHealthPlanByPatientOperationCompleted == null)) {
                this.GetPkHealthPlanByPatientOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPkHealthPlanByPatientOperationCompleted);
            }
            this.InvokeAsync("GetPkHealthPlanByPatient", new object[] {
                        pkPatient,
                        recipientNumber}, this.GetPkHealthPlanByPatientOperationCompleted, userState);
        }
        
        private void OnGetPkHealthPlanByPatientOperationCompleted(object arg) {
            if ((this.GetPkHealthPlanByPatientCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPkHealthPlanByPatientCompleted(this, new GetPkHealthPlanByPatientCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/utentesb/GetPkPatientHealthPlanByEntity", RequestNamespace="http://www.garvatec.net/utentesb/", ResponseNamespace="http://www.garvatec.net/utentesb/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid GetPkPatientHealthPlanByEntity(System.Guid pkPatient, int entityId, out System.Guid pkHealthPlan) {
            object[] results = this.Invoke("GetPkPatientHealthPlanByEntity", new object[] {
                        pkPatient,
                        entityId});
            pkHealthPlan = ((System.Guid)(results[1]));
            return ((System.Guid)(results[0]));
        }
        
        /// <remarks/>
        public void GetPkPatientHealthPlanByEntityAsync(System.Guid pkPatient, int entityId) {
            this.GetPkPatientHealthPlanByEntityAsync(pkPatient, entityId, null);
        }
        
        /// <remarks/>
        public void GetPkPatientHealthPlanByEntityAsync(System.Guid pkPatient, int entityId, object userState) {
            if ((this.GetPkPatientHealthPlanByEntityOperationCompleted == null)) {
                this.GetPkPatientHealthPlanByEntityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPkPatientHealthPlanByEntityOperationCompleted);
            }
            this.InvokeAsync("GetPkPatientHealthPlanByEntity", new object[] {
                        pkPatient,
                        entityId}, this.GetPkPatientHealthPlanByEntityOperationCompleted, userState);
        }
        
        private void OnGetPkPatientHealthPlanByEntityOperationCompleted(object arg) {
            if ((this.GetPkPatientHealthPlanByEntityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPkPatientHealthPlanByEntityCompleted(this, new GetPkPatientHealthPlanByEntityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/utentesb/GetPkDefaultEntity", RequestNamespace="http://www.garvatec.net/utentesb/", ResponseNamespace="http://www.garvatec.net/utentesb/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetPkDefaultEntity(object spToExecute, System.Guid pkPatient) {
            object[] results = this.Invoke("GetPkDefaultEntity", new object[] {
                        spToExecute,
                        pkPatient});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetPkDefaultEntityAsync(object spToExecute, System.Guid pkPatient) {
            this.GetPkDefaultEntityAsync(spToExecute, pkPatient, null);
        }
        
        /// <remarks/>
        public void GetPkDefaultEntityAsync(object spToExecute, System.Guid pkPatient, object userState) {
            if ((this.GetPkDefaultEntityOperationCompleted == null)) {
                this.GetPkDefaultEntityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPkDefaultEntityOperationCompleted);
            }
            this.InvokeAsync("GetPkDefaultEntity", new object[] {
                        spToExecute,
                        pkPatient}, this.GetPkDefaultEntityOperationCompleted, userState);
        }
        
        private void OnGetPkDefaultEntityOperationCompleted(object arg) {
            if ((this.GetPkDefaultEntityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPkDefaultEntityCompleted(this, new GetPkDefaultEntityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/utentesb/GetPatientHealthSystems", RequestNamespace="http://www.garvatec.net/utentesb/", ResponseNamespace="http://www.garvatec.net/utentesb/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SistemasSaudeUtente GetPatientHealthSystems(System.Guid pkPatient) {
            object[] results = this.Invoke("GetPatientHealthSystems", new object[] {
                        pkPatient});
            return ((SistemasSaudeUtente)(results[0]));
        }
        
        /// <remarks/>
        public void GetPatientHealthSystemsAsync(System.Guid pkPatient) {
            this.GetPatientHealthSystemsAsync(pkPatient, null);
        }
        
        /// <remarks/>
        public void GetPatientHealthSystemsAsync(System.Guid pkPatient, object userState) {
            if ((this.GetPatientHealthSystemsOperationCompleted == null)) {
                this.GetPatientHealthSystemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPatientHealthSystemsOperationCompleted);
            }
            this.InvokeAsync("GetPatientHealthSystems", new object[] {
                        pkPatient}, this.GetPatientHealthSystemsOperationCompleted, userState);
        }
        
        private void OnGetPatientHealthSystemsOperationCompleted(object arg) {
            if ((this.GetPatientHealthSystemsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPatientHealthSystemsCompleted(this, new GetPatientHealthSystemsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/utentesb/GetPatientExemptionData", RequestNamespace="http://www.garvatec.net/utentesb/", ResponseNamespace="http://www.garvatec.net/utentesb/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PatientExemptionData GetPatientExemptionData(System.Guid pkPatient) {
            object[] results = this.Invoke("GetPatientExemptionData", new object[] {
                        pkPatient});
            return ((PatientExemptionData)(results[0]));
        }
        
        /// <remarks/>
        public void GetPatientExemptionDataAsync(System.Guid pkPatient) {
            this.GetPatientExemptionDataAsync(pkPatient, null);
        }
        
        /// <remarks/>
        public void GetPatientExemptionDataAsync(System.Guid pkPatient, object userState) {
            if ((this.GetPatientExemptionDataOperationCompleted == null)) {
                this.GetPatientExemptionDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPatientExemptionDataOperationCompleted);
            }
            this.InvokeAsync("GetPatientExemptionData", new object[] {
                        pkPatient}, this.GetPatientExemptionDataOperationCompleted, userState);
        }
        
        private void OnGetPatientExemptionDataOperationCompleted(object arg) {
            if ((this.GetPatientExemptionDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPatientExemptionDataCompleted(this, new GetPatientExemptionDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/utentesb/GetPatientHealthPlans", RequestNamespace="http://www.garvatec.net/utentesb/", ResponseNamespace="http://www.garvatec.net/utentesb/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetPatientHealthPlans(System.Guid pkPatient, System.Guid pkOrganization, System.Guid pkUser, System.Guid typeOrganization, bool verTodos) {
            object[] results = this.Invoke("GetPatientHealthPlans", new object[] {
                        pkPatient,
                        pkOrganization,
                        pkUser,
                        typeOrganization,
                        verTodos});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetPatientHealthPlansAsync(System.Guid pkPatient, System.Guid pkOrganization, System.Guid pkUser, System.Guid typeOrganization, bool verTodos) {
            this.GetPatientHealthPlansAsync(pkPatient, pkOrganization, pkUser, typeOrganization, verTodos, null);
        }
        
        /// <remarks/>
        public void GetPatientHealthPlansAsync(System.Guid pkPatient, System.Guid pkOrganization, System.Guid pkUser, System.Guid typeOrganization, bool verTodos, object userState) {
            if ((this.GetPatientHealthPlansOperationCompleted == null)) {
                this.GetPatientHealthPlansOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPatientHealthPlansOperationCompleted);
            }
            this.InvokeAsync("GetPatientHealthPlans", new object[] {
                        pkPatient,
                        pkOrganization,
                        pkUser,
                        typeOrganization,
                        verTodos}, this.GetPatientHealthPlansOperationCompleted, userState);
        }
        
        private void OnGetPatientHealthPlansOperationCompleted(object arg) {
            if ((this.GetPatientHealthPlansCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPatientHealthPlansCompleted(this, new GetPatientHealthPlansCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/utentesb/GetPatientPhoto", RequestNamespace="http://www.garvatec.net/utentesb/", ResponseNamespace="http://www.garvatec.net/utentesb/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetPatientPhoto(System.Guid PkPatient) {
            object[] results = this.Invoke("GetPatientPhoto", new object[] {
                        PkPatient});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetPatientPhotoAsync(System.Guid PkPatient) {
            this.GetPatientPhotoAsync(PkPatient, null);
        }
        
        /// <remarks/>
        public void GetPatientPhotoAsync(System.Guid PkPatient, object userState) {
            if ((this.GetPatientPhotoOperationCompleted == null)) {
                this.GetPatientPhotoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPatientPhotoOperationCompleted);
            }
            this.InvokeAsync("GetPatientPhoto", new object[] {
                        PkPatient}, this.GetPatientPhotoOperationCompleted, userState);
        }
        
        private void OnGetPatientPhotoOperationCompleted(object arg) {
            if ((this.GetPatientPhotoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPatientPhotoCompleted(this, new GetPatientPhotoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/utentesb/UpdatePatientPhoto", RequestNamespace="http://www.garvatec.net/utentesb/", ResponseNamespace="http://www.garvatec.net/utentesb/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdatePatientPhoto(System.Guid PkPatient, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] photo) {
            this.Invoke("UpdatePatientPhoto", new object[] {
                        PkPatient,
                        photo});
        }
        
        /// <remarks/>
        public void UpdatePatientPhotoAsync(System.Guid PkPatient, byte[] photo) {
            this.UpdatePatientPhotoAsync(PkPatient, photo, null);
        }
        
        /// <remarks/>
        public void UpdatePatientPhotoAsync(System.Guid PkPatient, byte[] photo, object userState) {
            if ((this.UpdatePatientPhotoOperationCompleted == null)) {
                this.UpdatePatientPhotoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdatePatientPhotoOperationCompleted);
            }
            this.InvokeAsync("UpdatePatientPhoto", new object[] {
                        PkPatient,
                        photo}, this.UpdatePatientPhotoOperationCompleted, userState);
        }
        
        private void OnUpdatePatientPhotoOperationCompleted(object arg) {
            if ((this.UpdatePatientPhotoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdatePatientPhotoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/utentesb/ObterSexoUtente", RequestNamespace="http://www.garvatec.net/utentesb/", ResponseNamespace="http://www.garvatec.net/utentesb/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> ObterSexoUtente(System.Guid pkUtente) {
            object[] results = this.Invoke("ObterSexoUtente", new object[] {
                        pkUtente});
            return ((System.Nullable<bool>)(results[0]));
        }
        
        /// <remarks/>
        public void ObterSexoUtenteAsync(System.Guid pkUtente) {
            this.ObterSexoUtenteAsync(pkUtente, null);
        }
        
        /// <remarks/>
        public void ObterSexoUtenteAsync(System.Guid pkUtente, object userState) {
            if ((this.ObterSexoUtenteOperationCompleted == null)) {
                this.ObterSexoUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterSexoUtenteOperationCompleted);
            }
            this.InvokeAsync("ObterSexoUtente", new object[] {
                        pkUtente}, this.ObterSexoUtenteOperationCompleted, userState);
        }
        
        private void OnObterSexoUtenteOperationCompleted(object arg) {
            if ((this.ObterSexoUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterSexoUtenteCompleted(this, new ObterSexoUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/utentesb/GetLastBiometrics", RequestNamespace="http://www.garvatec.net/utentesb/", ResponseNamespace="http://www.garvatec.net/utentesb/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PatientBiometrics GetLastBiometrics(System.Guid pkPatient) {
            object[] results = this.Invoke("GetLastBiometrics", new object[] {
                        pkPatient});
            return ((PatientBiometrics)(results[0]));
        }
        
        /// <remarks/>
        public void GetLastBiometricsAsync(System.Guid pkPatient) {
            this.GetLastBiometricsAsync(pkPatient, null);
        }
        
        /// <remarks/>
        public void GetLastBiometricsAsync(System.Guid pkPatient, object userState) {
            if ((this.GetLastBiometricsOperationCompleted == null)) {
                this.GetLastBiometricsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLastBiometricsOperationCompleted);
            }
            this.InvokeAsync("GetLastBiometrics", new object[] {
                        pkPatient}, this.GetLastBiometricsOperationCompleted, userState);
        }
        
        private void OnGetLastBiometricsOperationCompleted(object arg) {
            if ((this.GetLastBiometricsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLastBiometricsCompleted(this, new GetLastBiometricsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/utentesb/DevolveDadosUtente", RequestNamespace="http://www.garvatec.net/utentesb/", ResponseNamespace="http://www.garvatec.net/utentesb/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet DevolveDadosUtente(System.Guid pkUtente) {
            object[] results = this.Invoke("DevolveDadosUtente", new object[] {
                        pkUtente});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void DevolveDadosUtenteAsync(System.Guid pkUtente) {
            this.DevolveDadosUtenteAsync(pkUtente, null);
        }
        
        /// <remarks/>
        public void DevolveDadosUtenteAsync(System.Guid pkUtente, object userState) {
            if ((this.DevolveDadosUtenteOperationCompleted == null)) {
                this.DevolveDadosUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveDadosUtenteOperationCompleted);
            }
            this.InvokeAsync("DevolveDadosUtente", new object[] {
                        pkUtente}, this.DevolveDadosUtenteOperationCompleted, userState);
        }
        
        private void OnDevolveDadosUtenteOperationCompleted(object arg) {
            if ((this.DevolveDadosUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DevolveDadosUtenteCompleted(this, new DevolveDadosUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/utentesb/DevolveDadosCabecalhoUtente", RequestNamespace="http://www.garvatec.net/utentesb/", ResponseNamespace="http://www.garvatec.net/utentesb/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DadosUtente DevolveDadosCabecalhoUtente(System.Guid pkUtente) {
            object[] results = this.Invoke("DevolveDadosCabecalhoUtente", new object[] {
                        pkUtente});
            return ((DadosUtente)(results[0]));
        }
        
        /// <remarks/>
        public void DevolveDadosCabecalhoUtenteAsync(System.Guid pkUtente) {
            this.DevolveDadosCabecalhoUtenteAsync(pkUtente, null);
        }
        
        /// <remarks/>
        public void DevolveDadosCabecalhoUtenteAsync(System.Guid pkUtente, object userState) {
            if ((this.DevolveDadosCabecalhoUtenteOperationCompleted == null)) {
                this.DevolveDadosCabecalhoUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveDadosCabecalhoUtenteOperationCompleted);
            }
            this.InvokeAsync("DevolveDadosCabecalhoUtente", new object[] {
                        pkUtente}, this.DevolveDadosCabecalhoUtenteOperationCompleted, userState);
        }
        
        private void OnDevolveDadosCabecalhoUtenteOperationCompleted(object arg) {
            if ((this.DevolveDadosCabecalhoUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DevolveDadosCabecalhoUtenteCompleted(this, new DevolveDadosCabecalhoUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/utentesb/ValidaCEPExistente", RequestNamespace="http://www.garvatec.net/utentesb/", ResponseNamespace="http://www.garvatec.net/utentesb/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ValidaCEPExistente(string cep) {
            object[] results = this.Invoke("ValidaCEPExistente", new object[] {
                        cep});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ValidaCEPExistenteAsync(string cep) {
            this.ValidaCEPExistenteAsync(cep, null);
        }
        
        /// <remarks/>
        public void ValidaCEPExistenteAsync(string cep, object userState) {
            if ((this.ValidaCEPExistenteOperationCompleted == null)) {
                this.ValidaCEPExistenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidaCEPExistenteOperationCompleted);
            }
            this.InvokeAsync("ValidaCEPExistente", new object[] {
                        cep}, this.ValidaCEPExistenteOperationCompleted, userState);
        }
        
        private void OnValidaCEPExistenteOperationCompleted(object arg) {
            if ((this.ValidaCEPExistenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ValidaCEPExistenteCompleted(this, new ValidaCEPExistenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/utentesb/GetAllPatientContacts", RequestNamespace="http://www.garvatec.net/utentesb/", ResponseNamespace="http://www.garvatec.net/utentesb/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PatientContact[] GetAllPatientContacts(int pkPatient) {
            object[] results = this.Invoke("GetAllPatientContacts", new object[] {
                        pkPatient});
            return ((PatientContact[])(results[0]));
        }
        
        /// <remarks/>
        public void GetAllPatientContactsAsync(int pkPatient) {
            this.GetAllPatientContactsAsync(pkPatient, null);
        }
        
        /// <remarks/>
        public void GetAllPatientContactsAsync(int pkPatient, object userState) {
            if ((this.GetAllPatientContactsOperationCompleted == null)) {
                this.GetAllPatientContactsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllPatientContactsOperationCompleted);
            }
            this.InvokeAsync("GetAllPatientContacts", new object[] {
                        pkPatient}, this.GetAllPatientContactsOperationCompleted, userState);
        }
        
        private void OnGetAllPatientContactsOperationCompleted(object arg) {
            if ((this.GetAllPatientContactsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllPatientContactsCompleted(this, new GetAllPatientContactsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/utentesb/GetAllPatientContactsByGuid", RequestNamespace="http://www.garvatec.net/utentesb/", ResponseNamespace="http://www.garvatec.net/utentesb/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PatientContact[] GetAllPatientContactsByGuid(System.Guid pkPatient) {
            object[] results = this.Invoke("GetAllPatientContactsByGuid", new object[] {
                        pkPatient});
            return ((PatientContact[])(results[0]));
        }
        
        /// <remarks/>
        public void GetAllPatientContactsByGuidAsync(System.Guid pkPatient) {
            this.GetAllPatientContactsByGuidAsync(pkPatient, null);
        }
        
        /// <remarks/>
        public void GetAllPatientContactsByGuidAsync(System.Guid pkPatient, object userState) {
            if ((this.GetAllPatientContactsByGuidOperationCompleted == null)) {
                this.GetAllPatientContactsByGuidOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllPatientContactsByGuidOperationCompleted);
            }
            this.InvokeAsync("GetAllPatientContactsByGuid", new object[] {
                        pkPatient}, this.GetAllPatientContactsByGuidOperationCompleted, userState);
        }
        
        private void OnGetAllPatientContactsByGuidOperationCompleted(object arg) {
            if ((this.GetAllPatientContactsByGuidCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllPatientContactsByGuidCompleted(this, new GetAllPatientContactsByGuidCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/utentesb/GetPatientMainContacts", RequestNamespace="http://www.garvatec.net/utentesb/", ResponseNamespace="http://www.garvatec.net/utentesb/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PatientMainContacts GetPatientMainContacts(int pkPatient) {
            object[] results = this.Invoke("GetPatientMainContacts", new object[] {
                        pkPatient});
            return ((PatientMainContacts)(results[0]));
        }
        
        /// <remarks/>
        public void GetPatientMainContactsAsync(int pkPatient) {
            this.GetPatientMainContactsAsync(pkPatient, null);
        }
        
        /// <remarks/>
        public void GetPatientMainContactsAsync(int pkPatient, object userState) {
            if ((this.GetPatientMainContactsOperationCompleted == null)) {
                this.GetPatientMainContactsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPatientMainContactsOperationCompleted);
            }
            this.InvokeAsync("GetPatientMainContacts", new object[] {
                        pkPatient}, this.GetPatientMainContactsOperationCompleted, userState);
        }
        
        private void OnGetPatientMainContactsOperationCompleted(object arg) {
            if ((this.GetPatientMainContactsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPatientMainContactsCompleted(this, new GetPatientMainContactsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/utentesb/GetPatientMainContactsByGuid", RequestNamespace="http://www.garvatec.net/utentesb/", ResponseNamespace="http://www.garvatec.net/utentesb/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PatientMainContacts GetPatientMainContactsByGuid(System.Guid pkPatient) {
            object[] results = this.Invoke("GetPatientMainContactsByGuid", new object[] {
                        pkPatient});
            return ((PatientMainContacts)(results[0]));
        }
        
        /// <remarks/>
        public void GetPatientMainContactsByGuidAsync(System.Guid pkPatient) {
            this.GetPatientMainContactsByGuidAsync(pkPatient, null);
        }
        
        /// <remarks/>
        public void GetPatientMainContactsByGuidAsync(System.Guid pkPatient, object userState) {
            if ((this.GetPatientMainContactsByGuidOperationCompleted == null)) {
                this.GetPatientMainContactsByGuidOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPatientMainContactsByGuidOperationCompleted);
            }
            this.InvokeAsync("GetPatientMainContactsByGuid", new object[] {
                        pkPatient}, this.GetPatientMainContactsByGuidOperationCompleted, userState);
        }
        
        private void OnGetPatientMainContactsByGuidOperationCompleted(object arg) {
            if ((this.GetPatientMainContactsByGuidCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPatientMainContactsByGuidCompleted(this, new GetPatientMainContactsByGuidCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/utentesb/SavePatientMainMobilePhoneAndMainEmail", RequestNamespace="http://www.garvatec.net/utentesb/", ResponseNamespace="http://www.garvatec.net/utentesb/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SavePatientMainMobilePhoneAndMainEmail(System.Guid pkUtente, string telemovel, string email) {
            object[] results = this.Invoke("SavePatientMainMobilePhoneAndMainEmail", new object[] {
                        pkUtente,
                        telemovel,
                        email});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void SavePatientMainMobilePhoneAndMainEmailAsync(System.Guid pkUtente, string telemovel, string email) {
            this.SavePatientMainMobilePhoneAndMainEmailAsync(pkUtente, telemovel, email, null);
        }
        
        /// <remarks/>
        public void SavePatientMainMobilePhoneAndMainEmailAsync(System.Guid pkUtente, string telemovel, string email, object userState) {
            if ((this.SavePatientMainMobilePhoneAndMainEmailOperationCompleted == null)) {
                this.SavePatientMainMobilePhoneAndMainEmailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSavePatientMainMobilePhoneAndMainEmailOperationCompleted);
            }
            this.InvokeAsync("SavePatientMainMobilePhoneAndMainEmail", new object[] {
                        pkUtente,
                        telemovel,
                        email}, this.SavePatientMainMobilePhoneAndMainEmailOperationCompleted, userState);
        }
        
        private void OnSavePatientMainMobilePhoneAndMainEmailOperationCompleted(object arg) {
            if ((this.SavePatientMainMobilePhoneAndMainEmailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SavePatientMainMobilePhoneAndMainEmailCompleted(this, new SavePatientMainMobilePhoneAndMainEmailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/utentesb/SavePatientMainEmail", RequestNamespace="http://www.garvatec.net/utentesb/", ResponseNamespace="http://www.garvatec.net/utentesb/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SavePatientMainEmail(System.Guid pkUtente, string email) {
            object[] results = this.Invoke("SavePatientMainEmail", new object[] {
                        pkUtente,
                        email});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void SavePatientMainEmailAsync(System.Guid pkUtente, string email) {
            this.SavePatientMainEmailAsync(pkUtente, email, null);
        }
        
        /// <remarks/>
        public void SavePatientMainEmailAsync(System.Guid pkUtente, string email, object userState) {
            if ((this.SavePatientMainEmailOperationCompleted == null)) {
                this.SavePatientMainEmailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSavePatientMainEmailOperationCompleted);
            }
            this.InvokeAsync("SavePatientMainEmail", new object[] {
                        pkUtente,
                        email}, this.SavePatientMainEmailOperationCompleted, userState);
        }
        
        private void OnSavePatientMainEmailOperationCompleted(object arg) {
            if ((this.SavePatientMainEmailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SavePatientMainEmailCompleted(this, new SavePatientMainEmailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/utentesb/SavePatientMobilePhoneAndMainEmail", RequestNamespace="http://www.garvatec.net/utentesb/", ResponseNamespace="http://www.garvatec.net/utentesb/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SavePatientMobilePhoneAndMainEmail(System.Guid pkUtente, string telemovel, string email) {
            object[] results = this.Invoke("SavePatientMobilePhoneAndMainEmail", new object[] {
                        pkUtente,
                        telemovel,
                        email});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void SavePatientMobilePhoneAndMainEmailAsync(System.Guid pkUtente, string telemovel, string email) {
            this.SavePatientMobilePhoneAndMainEmailAsync(pkUtente, telemovel, email, null);
        }
        
        /// <remarks/>
        public void SavePatientMobilePhoneAndMainEmailAsync(System.Guid pkUtente, string telemovel, string email, object userState) {
            if ((this.SavePatientMobilePhoneAndMainEmailOperationCompleted == null)) {
                this.SavePatientMobilePhoneAndMainEmailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSavePatientMobilePhoneAndMainEmailOperationCompleted);
            }
            this.InvokeAsync("SavePatientMobilePhoneAndMainEmail", new object[] {
                        pkUtente,
                        telemovel,
                        email}, this.SavePatientMobilePhoneAndMainEmailOperationCompleted, userState);
        }
        
        private void OnSavePatientMobilePhoneAndMainEmailOperationCompleted(object arg) {
            if ((this.SavePatientMobilePhoneAndMainEmailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SavePatientMobilePhoneAndMainEmailCompleted(this, new SavePatientMobilePhoneAndMainEmailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/utentesb/SavePatientMainContacts", RequestNamespace="http://www.garvatec.net/utentesb/", ResponseNamespace="http://www.garvatec.net/utentesb/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SavePatientMainContacts(PatientMainContacts patientMainContacts) {
            object[] results = this.Invoke("SavePatientMainContacts", new object[] {
                        patientMainContacts});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void SavePatientMainContactsAsync(PatientMainContacts patientMainContacts) {
            this.SavePatientMainContactsAsync(patientMainContacts, null);
        }
        
        /// <remarks/>
        public void SavePatientMainContactsAsync(PatientMainContacts patientMainContacts, object userState) {
            if ((this.SavePatientMainContactsOperationCompleted == null)) {
                this.SavePatientMainContactsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSavePatientMainContactsOperationCompleted);
            }
            this.InvokeAsync("SavePatientMainContacts", new object[] {
                        patientMainContacts}, this.SavePatientMainContactsOperationCompleted, userState);
        }
        
        private void OnSavePatientMainContactsOperationCompleted(object arg) {
            if ((this.SavePatientMainContactsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SavePatientMainContactsCompleted(this, new SavePatientMainContactsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/utentesb/ObterSistemasSaudeUtente", RequestNamespace="http://www.garvatec.net/utentesb/", ResponseNamespace="http://www.garvatec.net/utentesb/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSDetalhesUtentes ObterSistemasSaudeUtente(System.Guid pkUtente) {
            object[] results = this.Invoke("ObterSistemasSaudeUtente", new object[] {
                        pkUtente});
            return ((DSDetalhesUtentes)(results[0]));
        }
        
        /// <remarks/>
        public void ObterSistemasSaudeUtenteAsync(System.Guid pkUtente) {
            this.ObterSistemasSaudeUtenteAsync(pkUtente, null);
        }
        
        /// <remarks/>
        public void ObterSistemasSaudeUtenteAsync(System.Guid pkUtente, object userState) {
            if ((this.ObterSistemasSaudeUtenteOperationCompleted == null)) {
                this.ObterSistemasSaudeUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterSistemasSaudeUtenteOperationCompleted);
            }
            this.InvokeAsync("ObterSistemasSaudeUtente", new object[] {
                        pkUtente}, this.ObterSistemasSaudeUtenteOperationCompleted, userState);
        }
        
        private void OnObterSistemasSaudeUtenteOperationCompleted(object arg) {
            if ((this.ObterSistemasSaudeUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterSistemasSaudeUtenteCompleted(this, new ObterSistemasSaudeUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/utentesb/ObterPlanosSaudeUtente", RequestNamespace="http://www.garvatec.net/utentesb/", ResponseNamespace="http://www.garvatec.net/utentesb/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSDetalhesUtentes ObterPlanosSaudeUtente(System.Guid pkUtente, System.Guid pkOrganizacao, System.Guid pkUtilizador) {
            object[] results = this.Invoke("ObterPlanosSaudeUtente", new object[] {
                        pkUtente,
                        pkOrganizacao,
                        pkUtilizador});
            return ((DSDetalhesUtentes)(results[0]));
        }
        
        /// <remarks/>
        public void ObterPlanosSaudeUtenteAsync(System.Guid pkUtente, System.Guid pkOrganizacao, System.Guid pkUtilizador) {
            this.ObterPlanosSaudeUtenteAsync(pkUtente, pkOrganizacao, pkUtilizador, null);
        }
        
        /// <remarks/>
        public void ObterPlanosSaudeUtenteAsync(System.Guid pkUtente, System.Guid pkOrganizacao, System.Guid pkUtilizador, object userState) {
            if ((this.ObterPlanosSaudeUtenteOperationCompleted == null)) {
                this.ObterPlanosSaudeUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterPlanosSaudeUtenteOperationCompleted);
            }
            this.InvokeAsync("ObterPlanosSaudeUtente", new object[] {
                        pkUtente,
                        pkOrganizacao,
                        pkUtilizador}, this.ObterPlanosSaudeUtenteOperationCompleted, userState);
        }
        
        private void OnObterPlanosSaudeUtenteOperationCompleted(object arg) {
            if ((this.ObterPlanosSaudeUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterPlanosSaudeUtenteCompleted(this, new ObterPlanosSaudeUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/utentesb/ActualizaSistemasEPlanosSaudeUtente", RequestNamespace="http://www.garvatec.net/utentesb/", ResponseNamespace="http://www.garvatec.net/utentesb/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSDetalhesUtentes ActualizaSistemasEPlanosSaudeUtente(DSDetalhesUtentes alteracoes, System.Guid pkUtente, System.Guid pkOrganizacao, System.Guid pkUtilizador) {
            object[] results = this.Invoke("ActualizaSistemasEPlanosSaudeUtente", new object[] {
                        alteracoes,
                        pkUtente,
                        pkOrganizacao,
                        pkUtilizador});
            return ((DSDetalhesUtentes)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizaSistemasEPlanosSaudeUtenteAsync(DSDetalhesUtentes alteracoes, System.Guid pkUtente, System.Guid pkOrganizacao, System.Guid pkUtilizador) {
            this.ActualizaSistemasEPlanosSaudeUtenteAsync(alteracoes, pkUtente, pkOrganizacao, pkUtilizador, null);
        }
        
        /// <remarks/>
        public void ActualizaSistemasEPlanosSaudeUtenteAsync(DSDetalhesUtentes alteracoes, System.Guid pkUtente, System.Guid pkOrganizacao, System.Guid pkUtilizador, object userState) {
            if ((this.ActualizaSistemasEPlanosSaudeUtenteOperationCompleted == null)) {
                this.ActualizaSistemasEPlanosSaudeUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizaSistemasEPlanosSaudeUtenteOperationCompleted);
            }
            this.InvokeAsync("ActualizaSistemasEPlanosSaudeUtente", new object[] {
                        alteracoes,
                        pkUtente,
                        pkOrganizacao,
                        pkUtilizador}, this.ActualizaSistemasEPlanosSaudeUtenteOperationCompleted, userState);
        }
        
        private void OnActualizaSistemasEPlanosSaudeUtenteOperationCompleted(object arg) {
            if ((this.ActualizaSistemasEPlanosSaudeUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizaSistemasEPlanosSaudeUtenteCompleted(this, new ActualizaSistemasEPlanosSaudeUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/utentesb/ActualizaFichaAdministrativaUtente", RequestNamespace="http://www.garvatec.net/utentesb/", ResponseNamespace="http://www.garvatec.net/utentesb/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSDetalhesUtentes ActualizaFichaAdministrativaUtente(DSDetalhesUtentes alteracoes) {
            object[] results = this.Invoke("ActualizaFichaAdministrativaUtente", new object[] {
                        alteracoes});
            return ((DSDetalhesUtentes)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizaFichaAdministrativaUtenteAsync(DSDetalhesUtentes alteracoes) {
            this.ActualizaFichaAdministrativaUtenteAsync(alteracoes, null);
        }
        
        /// <remarks/>
        public void ActualizaFichaAdministrativaUtenteAsync(DSDetalhesUtentes alteracoes, object userState) {
            if ((this.ActualizaFichaAdministrativaUtenteOperationCompleted == null)) {
                this.ActualizaFichaAdministrativaUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizaFichaAdministrativaUtenteOperationCompleted);
            }
            this.InvokeAsync("ActualizaFichaAdministrativaUtente", new object[] {
                        alteracoes}, this.ActualizaFichaAdministrativaUtenteOperationCompleted, userState);
        }
        
        private void OnActualizaFichaAdministrativaUtenteOperationCompleted(object arg) {
            if ((this.ActualizaFichaAdministrativaUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizaFichaAdministrativaUtenteCompleted(this, new ActualizaFichaAdministrativaUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/utentesb/LoadSistemasSaudeUtente", RequestNamespace="http://www.garvatec.net/utentesb/", ResponseNamespace="http://www.garvatec.net/utentesb/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FinancialEntity[] LoadSistemasSaudeUtente(System.Guid pkPatient) {
            object[] results = this.Invoke("LoadSistemasSaudeUtente", new object[] {
                        pkPatient});
            return ((FinancialEntity[])(results[0]));
        }
        
        /// <remarks/>
        public void LoadSistemasSaudeUtenteAsync(System.Guid pkPatient) {
            this.LoadSistemasSaudeUtenteAsync(pkPatient, null);
        }
        
        /// <remarks/>
        public void LoadSistemasSaudeUtenteAsync(System.Guid pkPatient, object userState) {
            if ((this.LoadSistemasSaudeUtenteOperationCompleted == null)) {
                this.LoadSistemasSaudeUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoadSistemasSaudeUtenteOperationCompleted);
            }
            this.InvokeAsync("LoadSistemasSaudeUtente", new object[] {
                        pkPatient}, this.LoadSistemasSaudeUtenteOperationCompleted, userState);
        }
        
        private void OnLoadSistemasSaudeUtenteOperationCompleted(object arg) {
            if ((this.LoadSistemasSaudeUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LoadSistemasSaudeUtenteCompleted(this, new LoadSistemasSaudeUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/utentesb/IsPatientRecordValidated", RequestNamespace="http://www.garvatec.net/utentesb/", ResponseNamespace="http://www.garvatec.net/utentesb/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsPatientRecordValidated(System.Guid pkPatient) {
            object[] results = this.Invoke("IsPatientRecordValidated", new object[] {
                        pkPatient});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void IsPatientRecordValidatedAsync(System.Guid pkPatient) {
            this.IsPatientRecordValidatedAsync(pkPatient, null);
        }
        
        /// <remarks/>
        public void IsPatientRecordValidatedAsync(System.Guid pkPatient, object userState) {
            if ((this.IsPatientRecordValidatedOperationCompleted == null)) {
                this.IsPatientRecordValidatedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsPatientRecordValidatedOperationCompleted);
            }
            this.InvokeAsync("IsPatientRecordValidated", new object[] {
                        pkPatient}, this.IsPatientRecordValidatedOperationCompleted, userState);
        }
        
        private void OnIsPatientRecordValidatedOperationCompleted(object arg) {
            if ((this.IsPatientRecordValidatedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsPatientRecordValidatedCompleted(this, new IsPatientRecordValidatedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/utentesb/SetPatientRecordValidation", RequestNamespace="http://www.garvatec.net/utentesb/", ResponseNamespace="http://www.garvatec.net/utentesb/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SetPatientRecordValidation(System.Guid pkPatient, bool validated) {
            object[] results = this.Invoke("SetPatientRecordValidation", new object[] {
                        pkPatient,
                        validated});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void SetPatientRecordValidationAsync(System.Guid pkPatient, bool validated) {
            this.SetPatientRecordValidationAsync(pkPatient, validated, null);
        }
        
        /// <remarks/>
        public void SetPatientRecordValidationAsync(System.Guid pkPatient, bool validated, object userState) {
            if ((this.SetPatientRecordValidationOperationCompleted == null)) {
                this.SetPatientRecordValidationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetPatientRecordValidationOperationCompleted);
            }
            this.InvokeAsync("SetPatientRecordValidation", new object[] {
                        pkPatient,
                        validated}, this.SetPatientRecordValidationOperationCompleted, userState);
        }
        
        private void OnSetPatientRecordValidationOperationCompleted(object arg) {
            if ((this.SetPatientRecordValidationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetPatientRecordValidationCompleted(this, new SetPatientRecordValidationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}

#pragma warning restore 1591
