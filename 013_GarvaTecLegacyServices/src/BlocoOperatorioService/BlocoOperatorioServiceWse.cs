namespace GarvaTec.LegacyServices.BlocoOperatorioService {
    [System.Web.Services.WebServiceBindingAttribute(Name="BlocoOperatorioServiceSoap", Namespace="http://www.garvatec.net/blocooperatorio/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceResponse))]
    public partial class BlocoOperatorioServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {

        private System.Threading.SendOrPostCallback InsertSurgeryEpisodeConsentStateOperationCompleted;

        private System.Threading.SendOrPostCallback InsertSurgeryEpisodeGlobalStateOperationCompleted;

        private System.Threading.SendOrPostCallback IssueSurgeryRequestOperationCompleted;

        private System.Threading.SendOrPostCallback LogPatientInformationAccessDetailOperationCompleted;

        private System.Threading.SendOrPostCallback ObterChecklistCirurgiaOperationCompleted;

        private System.Threading.SendOrPostCallback ObterCirurgiasPorUtenteOperationCompleted;

        private System.Threading.SendOrPostCallback ObterConsultaPreCirurgicaOperationCompleted;

        private System.Threading.SendOrPostCallback ObterConsumosCirurgiaOperationCompleted;

        private System.Threading.SendOrPostCallback ObterDetalheEpisodioCirurgicoOperationCompleted;

        private System.Threading.SendOrPostCallback ObterDocumentosCirurgicosOperationCompleted;

        private System.Threading.SendOrPostCallback ObterDSAltaCirurgicaOperationCompleted;

        private System.Threading.SendOrPostCallback ObterDSEspecialidadeCirurgicaOperationCompleted;

        private System.Threading.SendOrPostCallback ObterDSEspecialidadeCirurgicaByPkEspecialidadeCirurgicaOperationCompleted;

        private System.Threading.SendOrPostCallback ObterEpisodioCirurgicoOperationCompleted;

        private System.Threading.SendOrPostCallback ObterEpisodioCirurgicoMarcacaoOperationCompleted;

        private System.Threading.SendOrPostCallback ObterEpisodiosCirurgicosUtenteOperationCompleted;

        private System.Threading.SendOrPostCallback ObterInternamentosAssociarEpisodioOperationCompleted;

        private System.Threading.SendOrPostCallback ObterRelatorioCirurgicoOperationCompleted;

        private System.Threading.SendOrPostCallback ObterResumoEpisodioCirurgicoOperationCompleted;

        private System.Threading.SendOrPostCallback ObterTaxasValorizacaoProcedimentosOperationCompleted;

        private System.Threading.SendOrPostCallback UpdatePropostaTeamMemberOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateSurgeryEpisodeStateLogOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateSurgeryRequestOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateSurgeryTeamMemberOperationCompleted;

        private System.Threading.SendOrPostCallback ApagarConsumosCirurgiaSemQuantidadesOperationCompleted;

        private System.Threading.SendOrPostCallback ValidarCamposObrigatoriosCirurgiaOperationCompleted;

        private System.Threading.SendOrPostCallback LoadPessoasAcessiveisByFuncaoOperationCompleted;

        private System.Threading.SendOrPostCallback LoadPkEspecialidadesAcessiveisByFuncaoOperationCompleted;

        private System.Threading.SendOrPostCallback LoadEspecialidadesByPessoaOperationCompleted;

        private System.Threading.SendOrPostCallback LoadEspecialidadesByPessoaFuncaoOperationCompleted;

        private System.Threading.SendOrPostCallback LoadMembrosEquipaCirurgicaOperationCompleted;

        private System.Threading.SendOrPostCallback EpisodioCirurgicoPorFaturarOperationCompleted;

        private System.Threading.SendOrPostCallback GetSurgeryCustomFormsOperationCompleted;

        private System.Threading.SendOrPostCallback GetPkMarcacaoMultiplaCirurgiaOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateEpisodioCirurgicoOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateSurgeryDocumentsConfigurationOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateEpisodioCirurgicoMarcacaoMultiplaOperationCompleted;

        private System.Threading.SendOrPostCallback GetSurgeryClinicalActsOperationCompleted;

        private System.Threading.SendOrPostCallback GetSurgeryClinicalConsumptionsOperationCompleted;

        private System.Threading.SendOrPostCallback GetSurgeryDiagnosisOperationCompleted;

        private System.Threading.SendOrPostCallback AddSurgeryClinicalActsOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateSurgeryClinicalActsOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteSurgeryClinicalActsOperationCompleted;

        private System.Threading.SendOrPostCallback AddSurgeryClinicalConsumptionsOperationCompleted;

        private System.Threading.SendOrPostCallback AddSurgeryDiagnosisOperationCompleted;

        private System.Threading.SendOrPostCallback ActualizaConsultaPreCirurgicaOperationCompleted;

        private System.Threading.SendOrPostCallback ActualizarActovalraLiosUtenteOperationCompleted;

        private System.Threading.SendOrPostCallback ActualizarCirurgiasUtenteOperationCompleted;

        private System.Threading.SendOrPostCallback ActualizarSurgeryEventTimesOperationCompleted;

        private System.Threading.SendOrPostCallback GetConsumosCirurgiaFaturadoOperationCompleted;

        private System.Threading.SendOrPostCallback ActualizarConsumosCirurgiaOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateConsumoCirurgiaOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteConsumosCirurgiaOperationCompleted;

        private System.Threading.SendOrPostCallback ActualizarDecomposicaoActovalraLiosUtenteOperationCompleted;

        private System.Threading.SendOrPostCallback ActualizarDocumentosCirurgicosOperationCompleted;

        private System.Threading.SendOrPostCallback ActualizarDSAltaCirurgicaOperationCompleted;

        private System.Threading.SendOrPostCallback ActualizarDSEspecialidadeCirurgicaOperationCompleted;

        private System.Threading.SendOrPostCallback ActualizarEpisodioCirurgicoMarcacaoOperationCompleted;

        private System.Threading.SendOrPostCallback ActualizarEpisodiosCirurgicosOperationCompleted;

        private System.Threading.SendOrPostCallback ActualizarEquipaCirurgicaOperationCompleted;

        private System.Threading.SendOrPostCallback ActualizarMarcacaoCirurgiaOperationCompleted;

        private System.Threading.SendOrPostCallback ActualizarDataCirurgiasOperationCompleted;

        private System.Threading.SendOrPostCallback AddSurgeryTeamMemberOperationCompleted;

        private System.Threading.SendOrPostCallback AtualizarChecklistCirurgiaOperationCompleted;

        private System.Threading.SendOrPostCallback AtualizarEstadoAutorizacaoProcedimentoCirurgicoOperationCompleted;

        private System.Threading.SendOrPostCallback AtualizarInternamentoAssociadoEpisodioOperationCompleted;

        private System.Threading.SendOrPostCallback AtualizarInformacaoFinanceiraEpisodioOperationCompleted;

        private System.Threading.SendOrPostCallback AtualizarRelatorioCirurgicoOperationCompleted;

        private System.Threading.SendOrPostCallback AtualizarRelatorioCirurgicoDocumentoEmitidoOperationCompleted;

        private System.Threading.SendOrPostCallback CalculaNumCirurgiaOperationCompleted;

        private System.Threading.SendOrPostCallback CancelSurgeryEpisodeOperationCompleted;

        private System.Threading.SendOrPostCallback CanEditSurgeryRequestOperationCompleted;

        private System.Threading.SendOrPostCallback CriarCirurgiaUtenteOperationCompleted;

        private System.Threading.SendOrPostCallback CriarCirurgiaUtenteIgnoraDadosPropostaOperationCompleted;

        private System.Threading.SendOrPostCallback CriarEpisodioCirurgicoOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteSurgeryTeamMemberOperationCompleted;

        private System.Threading.SendOrPostCallback DesmarcaCirurgiaOperationCompleted;

        private System.Threading.SendOrPostCallback DevolveActosPrestadoresCirurgiaOperationCompleted;

        private System.Threading.SendOrPostCallback DevolveCirurgiasUtenteOperationCompleted;

        private System.Threading.SendOrPostCallback DevolveConsumosPorEpisodioCirurgiaOperationCompleted;

        private System.Threading.SendOrPostCallback DevolveDiagnosticosCirurgiaOperationCompleted;

        private System.Threading.SendOrPostCallback DevolveEquipaCirurgicaEpisodioOperationCompleted;

        private System.Threading.SendOrPostCallback EliminarEpisodioCirurgicoOperationCompleted;

        private System.Threading.SendOrPostCallback GetEpisodioCirurgicoM1SysClKeyOperationCompleted;

        private System.Threading.SendOrPostCallback GetEpisodiosCirurgicosByDataOperationCompleted;

        private System.Threading.SendOrPostCallback GetPlanoSaudeEpisodioCirurgicoOperationCompleted;

        private System.Threading.SendOrPostCallback GetPlanoSaudePropostaCirurgicaOperationCompleted;

        private System.Threading.SendOrPostCallback GetSurgeryDocumentByTypeOperationCompleted;

        private System.Threading.SendOrPostCallback GetSurgeryDocumentCodeOperationCompleted;

        private System.Threading.SendOrPostCallback GetSurgeryEpisodeCurrentStateOperationCompleted;

        private System.Threading.SendOrPostCallback GetSurgeryEpisodeStateLogOperationCompleted;

        private System.Threading.SendOrPostCallback GetSurgeryRequestOperationCompleted;

        private System.Threading.SendOrPostCallback GetSurgeryRequestTeamMembersBySurgicalEpisodeOperationCompleted;

        private System.Threading.SendOrPostCallback GetSurgeryStatesOperationCompleted;

        private System.Threading.SendOrPostCallback GetLastSurgeryRequestWithoutSurgeryOperationCompleted;

        private System.Threading.SendOrPostCallback GuardaDiagnosticosEpisodioOperationCompleted;

        private System.Threading.SendOrPostCallback ImportSurgeryTeamMembersOperationCompleted;

        private System.Threading.SendOrPostCallback InserirDocumentoEmitidoCirurgiaOperationCompleted;

        private System.Threading.SendOrPostCallback InsertSurgeryEpisodeAuthorizationStateOperationCompleted;

        private bool useDefaultCredentialsSetExplicitly;

        public BlocoOperatorioServiceWse()
            : base() {
            this.Url = global::GarvaTec.LegacyServices.Properties.Settings.Default.GarvaTec_LegacyServices_BlocoOperatorioService_BlocoOperatorioService;
            if ((IsLocalFileSystemWebService(this.Url) == true)) {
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
                if ((((IsLocalFileSystemWebService(base.Url) == true)
                            && (this.useDefaultCredentialsSetExplicitly == false))
                            && (IsLocalFileSystemWebService(value) == false))) {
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

        public event InsertSurgeryEpisodeConsentStateCompletedEventHandler InsertSurgeryEpisodeConsentStateCompleted;

        public event InsertSurgeryEpisodeGlobalStateCompletedEventHandler InsertSurgeryEpisodeGlobalStateCompleted;

        public event IssueSurgeryRequestCompletedEventHandler IssueSurgeryRequestCompleted;

        public event LogPatientInformationAccessDetailCompletedEventHandler LogPatientInformationAccessDetailCompleted;

        public event ObterChecklistCirurgiaCompletedEventHandler ObterChecklistCirurgiaCompleted;

        public event ObterCirurgiasPorUtenteCompletedEventHandler ObterCirurgiasPorUtenteCompleted;

        public event ObterConsultaPreCirurgicaCompletedEventHandler ObterConsultaPreCirurgicaCompleted;

        public event ObterConsumosCirurgiaCompletedEventHandler ObterConsumosCirurgiaCompleted;

        public event ObterDetalheEpisodioCirurgicoCompletedEventHandler ObterDetalheEpisodioCirurgicoCompleted;

        public event ObterDocumentosCirurgicosCompletedEventHandler ObterDocumentosCirurgicosCompleted;

        public event ObterDSAltaCirurgicaCompletedEventHandler ObterDSAltaCirurgicaCompleted;

        public event ObterDSEspecialidadeCirurgicaCompletedEventHandler ObterDSEspecialidadeCirurgicaCompleted;

        public event ObterDSEspecialidadeCirurgicaByPkEspecialidadeCirurgicaCompletedEventHandler ObterDSEspecialidadeCirurgicaByPkEspecialidadeCirurgicaCompleted;

        public event ObterEpisodioCirurgicoCompletedEventHandler ObterEpisodioCirurgicoCompleted;

        public event ObterEpisodioCirurgicoMarcacaoCompletedEventHandler ObterEpisodioCirurgicoMarcacaoCompleted;

        public event ObterEpisodiosCirurgicosUtenteCompletedEventHandler ObterEpisodiosCirurgicosUtenteCompleted;

        public event ObterInternamentosAssociarEpisodioCompletedEventHandler ObterInternamentosAssociarEpisodioCompleted;

        public event ObterRelatorioCirurgicoCompletedEventHandler ObterRelatorioCirurgicoCompleted;

        public event ObterResumoEpisodioCirurgicoCompletedEventHandler ObterResumoEpisodioCirurgicoCompleted;

        public event ObterTaxasValorizacaoProcedimentosCompletedEventHandler ObterTaxasValorizacaoProcedimentosCompleted;

        public event UpdatePropostaTeamMemberCompletedEventHandler UpdatePropostaTeamMemberCompleted;

        public event UpdateSurgeryEpisodeStateLogCompletedEventHandler UpdateSurgeryEpisodeStateLogCompleted;

        public event UpdateSurgeryRequestCompletedEventHandler UpdateSurgeryRequestCompleted;

        public event UpdateSurgeryTeamMemberCompletedEventHandler UpdateSurgeryTeamMemberCompleted;

        public event ApagarConsumosCirurgiaSemQuantidadesCompletedEventHandler ApagarConsumosCirurgiaSemQuantidadesCompleted;

        public event ValidarCamposObrigatoriosCirurgiaCompletedEventHandler ValidarCamposObrigatoriosCirurgiaCompleted;

        public event LoadPessoasAcessiveisByFuncaoCompletedEventHandler LoadPessoasAcessiveisByFuncaoCompleted;

        public event LoadPkEspecialidadesAcessiveisByFuncaoCompletedEventHandler LoadPkEspecialidadesAcessiveisByFuncaoCompleted;

        public event LoadEspecialidadesByPessoaCompletedEventHandler LoadEspecialidadesByPessoaCompleted;

        public event LoadEspecialidadesByPessoaFuncaoCompletedEventHandler LoadEspecialidadesByPessoaFuncaoCompleted;

        public event LoadMembrosEquipaCirurgicaCompletedEventHandler LoadMembrosEquipaCirurgicaCompleted;

        public event EpisodioCirurgicoPorFaturarCompletedEventHandler EpisodioCirurgicoPorFaturarCompleted;

        public event GetSurgeryCustomFormsCompletedEventHandler GetSurgeryCustomFormsCompleted;

        public event GetPkMarcacaoMultiplaCirurgiaCompletedEventHandler GetPkMarcacaoMultiplaCirurgiaCompleted;

        public event UpdateEpisodioCirurgicoCompletedEventHandler UpdateEpisodioCirurgicoCompleted;

        public event UpdateSurgeryDocumentsConfigurationCompletedEventHandler UpdateSurgeryDocumentsConfigurationCompleted;

        public event UpdateEpisodioCirurgicoMarcacaoMultiplaCompletedEventHandler UpdateEpisodioCirurgicoMarcacaoMultiplaCompleted;

        public event GetSurgeryClinicalActsCompletedEventHandler GetSurgeryClinicalActsCompleted;

        public event GetSurgeryClinicalConsumptionsCompletedEventHandler GetSurgeryClinicalConsumptionsCompleted;

        public event GetSurgeryDiagnosisCompletedEventHandler GetSurgeryDiagnosisCompleted;

        public event AddSurgeryClinicalActsCompletedEventHandler AddSurgeryClinicalActsCompleted;

        public event UpdateSurgeryClinicalActsCompletedEventHandler UpdateSurgeryClinicalActsCompleted;

        public event DeleteSurgeryClinicalActsCompletedEventHandler DeleteSurgeryClinicalActsCompleted;

        public event AddSurgeryClinicalConsumptionsCompletedEventHandler AddSurgeryClinicalConsumptionsCompleted;

        public event AddSurgeryDiagnosisCompletedEventHandler AddSurgeryDiagnosisCompleted;

        public event ActualizaConsultaPreCirurgicaCompletedEventHandler ActualizaConsultaPreCirurgicaCompleted;

        public event ActualizarActovalraLiosUtenteCompletedEventHandler ActualizarActovalraLiosUtenteCompleted;

        public event ActualizarCirurgiasUtenteCompletedEventHandler ActualizarCirurgiasUtenteCompleted;

        public event ActualizarSurgeryEventTimesCompletedEventHandler ActualizarSurgeryEventTimesCompleted;

        public event GetConsumosCirurgiaFaturadoCompletedEventHandler GetConsumosCirurgiaFaturadoCompleted;

        public event ActualizarConsumosCirurgiaCompletedEventHandler ActualizarConsumosCirurgiaCompleted;

        public event UpdateConsumoCirurgiaCompletedEventHandler UpdateConsumoCirurgiaCompleted;

        public event DeleteConsumosCirurgiaCompletedEventHandler DeleteConsumosCirurgiaCompleted;

        public event ActualizarDecomposicaoActovalraLiosUtenteCompletedEventHandler ActualizarDecomposicaoActovalraLiosUtenteCompleted;

        public event ActualizarDocumentosCirurgicosCompletedEventHandler ActualizarDocumentosCirurgicosCompleted;

        public event ActualizarDSAltaCirurgicaCompletedEventHandler ActualizarDSAltaCirurgicaCompleted;

        public event ActualizarDSEspecialidadeCirurgicaCompletedEventHandler ActualizarDSEspecialidadeCirurgicaCompleted;

        public event ActualizarEpisodioCirurgicoMarcacaoCompletedEventHandler ActualizarEpisodioCirurgicoMarcacaoCompleted;

        public event ActualizarEpisodiosCirurgicosCompletedEventHandler ActualizarEpisodiosCirurgicosCompleted;

        public event ActualizarEquipaCirurgicaCompletedEventHandler ActualizarEquipaCirurgicaCompleted;

        public event ActualizarMarcacaoCirurgiaCompletedEventHandler ActualizarMarcacaoCirurgiaCompleted;

        public event ActualizarDataCirurgiasCompletedEventHandler ActualizarDataCirurgiasCompleted;

        public event AddSurgeryTeamMemberCompletedEventHandler AddSurgeryTeamMemberCompleted;

        public event AtualizarChecklistCirurgiaCompletedEventHandler AtualizarChecklistCirurgiaCompleted;

        public event AtualizarEstadoAutorizacaoProcedimentoCirurgicoCompletedEventHandler AtualizarEstadoAutorizacaoProcedimentoCirurgicoCompleted;

        public event AtualizarInternamentoAssociadoEpisodioCompletedEventHandler AtualizarInternamentoAssociadoEpisodioCompleted;

        public event AtualizarInformacaoFinanceiraEpisodioCompletedEventHandler AtualizarInformacaoFinanceiraEpisodioCompleted;

        public event AtualizarRelatorioCirurgicoCompletedEventHandler AtualizarRelatorioCirurgicoCompleted;

        public event AtualizarRelatorioCirurgicoDocumentoEmitidoCompletedEventHandler AtualizarRelatorioCirurgicoDocumentoEmitidoCompleted;

        public event CalculaNumCirurgiaCompletedEventHandler CalculaNumCirurgiaCompleted;

        public event CancelSurgeryEpisodeCompletedEventHandler CancelSurgeryEpisodeCompleted;

        public event CanEditSurgeryRequestCompletedEventHandler CanEditSurgeryRequestCompleted;

        public event CriarCirurgiaUtenteCompletedEventHandler CriarCirurgiaUtenteCompleted;

        public event CriarCirurgiaUtenteIgnoraDadosPropostaCompletedEventHandler CriarCirurgiaUtenteIgnoraDadosPropostaCompleted;

        public event CriarEpisodioCirurgicoCompletedEventHandler CriarEpisodioCirurgicoCompleted;

        public event DeleteSurgeryTeamMemberCompletedEventHandler DeleteSurgeryTeamMemberCompleted;

        public event DesmarcaCirurgiaCompletedEventHandler DesmarcaCirurgiaCompleted;

        public event DevolveActosPrestadoresCirurgiaCompletedEventHandler DevolveActosPrestadoresCirurgiaCompleted;

        public event DevolveCirurgiasUtenteCompletedEventHandler DevolveCirurgiasUtenteCompleted;

        public event DevolveConsumosPorEpisodioCirurgiaCompletedEventHandler DevolveConsumosPorEpisodioCirurgiaCompleted;

        public event DevolveDiagnosticosCirurgiaCompletedEventHandler DevolveDiagnosticosCirurgiaCompleted;

        public event DevolveEquipaCirurgicaEpisodioCompletedEventHandler DevolveEquipaCirurgicaEpisodioCompleted;

        public event EliminarEpisodioCirurgicoCompletedEventHandler EliminarEpisodioCirurgicoCompleted;

        public event GetEpisodioCirurgicoM1SysClKeyCompletedEventHandler GetEpisodioCirurgicoM1SysClKeyCompleted;

        public event GetEpisodiosCirurgicosByDataCompletedEventHandler GetEpisodiosCirurgicosByDataCompleted;

        public event GetPlanoSaudeEpisodioCirurgicoCompletedEventHandler GetPlanoSaudeEpisodioCirurgicoCompleted;

        public event GetPlanoSaudePropostaCirurgicaCompletedEventHandler GetPlanoSaudePropostaCirurgicaCompleted;

        public event GetSurgeryDocumentByTypeCompletedEventHandler GetSurgeryDocumentByTypeCompleted;

        public event GetSurgeryDocumentCodeCompletedEventHandler GetSurgeryDocumentCodeCompleted;

        public event GetSurgeryEpisodeCurrentStateCompletedEventHandler GetSurgeryEpisodeCurrentStateCompleted;

        public event GetSurgeryEpisodeStateLogCompletedEventHandler GetSurgeryEpisodeStateLogCompleted;

        public event GetSurgeryRequestCompletedEventHandler GetSurgeryRequestCompleted;

        public event GetSurgeryRequestTeamMembersBySurgicalEpisodeCompletedEventHandler GetSurgeryRequestTeamMembersBySurgicalEpisodeCompleted;

        public event GetSurgeryStatesCompletedEventHandler GetSurgeryStatesCompleted;

        public event GetLastSurgeryRequestWithoutSurgeryCompletedEventHandler GetLastSurgeryRequestWithoutSurgeryCompleted;

        public event GuardaDiagnosticosEpisodioCompletedEventHandler GuardaDiagnosticosEpisodioCompleted;

        public event ImportSurgeryTeamMembersCompletedEventHandler ImportSurgeryTeamMembersCompleted;

        public event InserirDocumentoEmitidoCirurgiaCompletedEventHandler InserirDocumentoEmitidoCirurgiaCompleted;

        public event InsertSurgeryEpisodeAuthorizationStateCompletedEventHandler InsertSurgeryEpisodeAuthorizationStateCompleted;

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/InsertSurgeryEpisodeConsentState", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool InsertSurgeryEpisodeConsentState(System.Guid pkEpisode, SurgeryEpisodeConsentStateEnum state, SurgeryDocumentTypeEnum documentType, long pkAppUser) {
            object[] results = this.Invoke("InsertSurgeryEpisodeConsentState", new object[] {
                        pkEpisode,
                        state,
                        documentType,
                        pkAppUser});
            return ((bool)(results[0]));
        }

        public void InsertSurgeryEpisodeConsentStateAsync(System.Guid pkEpisode, SurgeryEpisodeConsentStateEnum state, SurgeryDocumentTypeEnum documentType, long pkAppUser) {
            this.InsertSurgeryEpisodeConsentStateAsync(pkEpisode, state, documentType, pkAppUser, null);
        }

        public void InsertSurgeryEpisodeConsentStateAsync(System.Guid pkEpisode, SurgeryEpisodeConsentStateEnum state, SurgeryDocumentTypeEnum documentType, long pkAppUser, object userState) {
            if ((this.InsertSurgeryEpisodeConsentStateOperationCompleted == null)) {
                this.InsertSurgeryEpisodeConsentStateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsertSurgeryEpisodeConsentStateOperationCompleted);
            }
            this.InvokeAsync("InsertSurgeryEpisodeConsentState", new object[] {
                        pkEpisode,
                        state,
                        documentType,
                        pkAppUser}, this.InsertSurgeryEpisodeConsentStateOperationCompleted, userState);
        }

        private void OnInsertSurgeryEpisodeConsentStateOperationCompleted(object arg) {
            if ((this.InsertSurgeryEpisodeConsentStateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsertSurgeryEpisodeConsentStateCompleted(this, new InsertSurgeryEpisodeConsentStateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/InsertSurgeryEpisodeGlobalState", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool InsertSurgeryEpisodeGlobalState(System.Guid pkEpisode, SurgeryEpisodeGlobalStateEnum state, long pkAppUser) {
            object[] results = this.Invoke("InsertSurgeryEpisodeGlobalState", new object[] {
                        pkEpisode,
                        state,
                        pkAppUser});
            return ((bool)(results[0]));
        }

        public void InsertSurgeryEpisodeGlobalStateAsync(System.Guid pkEpisode, SurgeryEpisodeGlobalStateEnum state, long pkAppUser) {
            this.InsertSurgeryEpisodeGlobalStateAsync(pkEpisode, state, pkAppUser, null);
        }

        public void InsertSurgeryEpisodeGlobalStateAsync(System.Guid pkEpisode, SurgeryEpisodeGlobalStateEnum state, long pkAppUser, object userState) {
            if ((this.InsertSurgeryEpisodeGlobalStateOperationCompleted == null)) {
                this.InsertSurgeryEpisodeGlobalStateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsertSurgeryEpisodeGlobalStateOperationCompleted);
            }
            this.InvokeAsync("InsertSurgeryEpisodeGlobalState", new object[] {
                        pkEpisode,
                        state,
                        pkAppUser}, this.InsertSurgeryEpisodeGlobalStateOperationCompleted, userState);
        }

        private void OnInsertSurgeryEpisodeGlobalStateOperationCompleted(object arg) {
            if ((this.InsertSurgeryEpisodeGlobalStateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsertSurgeryEpisodeGlobalStateCompleted(this, new InsertSurgeryEpisodeGlobalStateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/IssueSurgeryRequest", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultIssueSurgeryRequest IssueSurgeryRequest(PropostaCirurgica propostaCirurgica) {
            object[] results = this.Invoke("IssueSurgeryRequest", new object[] {
                        propostaCirurgica});
            return ((ResultIssueSurgeryRequest)(results[0]));
        }

        public void IssueSurgeryRequestAsync(PropostaCirurgica propostaCirurgica) {
            this.IssueSurgeryRequestAsync(propostaCirurgica, null);
        }

        public void IssueSurgeryRequestAsync(PropostaCirurgica propostaCirurgica, object userState) {
            if ((this.IssueSurgeryRequestOperationCompleted == null)) {
                this.IssueSurgeryRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIssueSurgeryRequestOperationCompleted);
            }
            this.InvokeAsync("IssueSurgeryRequest", new object[] {
                        propostaCirurgica}, this.IssueSurgeryRequestOperationCompleted, userState);
        }

        private void OnIssueSurgeryRequestOperationCompleted(object arg) {
            if ((this.IssueSurgeryRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IssueSurgeryRequestCompleted(this, new IssueSurgeryRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/LogPatientInformationAccessDetail", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void LogPatientInformationAccessDetail(System.Data.DataSet ds, BreakTheGlassAccessDetail btgDetail) {
            this.Invoke("LogPatientInformationAccessDetail", new object[] {
                        ds,
                        btgDetail});
        }

        public void LogPatientInformationAccessDetailAsync(System.Data.DataSet ds, BreakTheGlassAccessDetail btgDetail) {
            this.LogPatientInformationAccessDetailAsync(ds, btgDetail, null);
        }
    }
}
