namespace GarvaTec.LegacyServices.AgendaBService {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;

    [System.Web.Services.WebServiceBindingAttribute(Name="AgendaBServiceSoap", Namespace="http://www.garvatec.net/agenda/")]
    public partial class AgendaBServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {
        
        private System.Threading.SendOrPostCallback ObterSenhasChamarOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoverSenhasChamadasComSucessoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ApagaAutomaticAdmissionScheduleGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback AtualizaAutomaticAdmissionScheduleOperationCompleted;
        
        private System.Threading.SendOrPostCallback CalculaValoresVariosActosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDSCaracteristicasMarcacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback AllowChangeRealizationDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback AssinalarFaltasFechoDiaOperationCompleted;
        
        private System.Threading.SendOrPostCallback CancelarAtividadesFuturasOperationCompleted;
        
        private System.Threading.SendOrPostCallback CriarFechoDiaOperationCompleted;
        
        private System.Threading.SendOrPostCallback DevolveProximasVagasOperationCompleted;
        
        private System.Threading.SendOrPostCallback DevolveProximaVagaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExisteMarcacaoNestaAgendaNesteDiaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExisteMarcacaoNesteSlotOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAppointmentCharacteristicsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAppointmentCharacteristicsByPkOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDetalhesFacturacaoUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEntityCodeByPkHealthPlanOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetIdentificationCardReadingOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetIdentificationCardReadingInpatientOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProfessionalsHomeActivitiesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSenhasAdmissaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWorkScheduleSlotTypesOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsereMarcacoesGrupoOperationCompleted;
        
        private System.Threading.SendOrPostCallback inserirMarcacaoAgendaOutrasActividadesOperationCompleted;
        
        private System.Threading.SendOrPostCallback inserirMarcacaoClinicaAgendaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterAgendasDisponiveisFechoDiaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDividasFechoDiaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSBloqueiosFlexiveisOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSCaracteristicasMarcacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSMarcacaoAgendaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSMarcacoesPorUtenteEEstadoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSSalaEsperaAdmissaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSSalasEsperaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSSistemasChamadaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterEstadosMarcacoesAgendaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterFalhasFechoDiaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterFaltasAssinaladasFechoDiaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterFaturacaoPendenteFechoDiaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterFaturacaoRealizadaFechoDiaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterFaturasMarcacaoDividaFechoDiaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterFechosDiaRealizadosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterLocalTrabalhoAtualOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterMarcacoesDividaFechoDiaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterMarcacoesPorFaturarFechoDiaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterMarcacoesUtenteNaoChegouFechoDiaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterNumConsultaCPCOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterNumConsultaCPCAnalisesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterNumConsultaCPCAnalisesModuloDinamicoAnalisesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterNumeroAtividadesFuturasOperationCompleted;
        
        private System.Threading.SendOrPostCallback PesquisarPatologiasOperationCompleted;
        
        private System.Threading.SendOrPostCallback RegistarDadosNaoTratadosFechoDiaOperationCompleted;
        
        private System.Threading.SendOrPostCallback RegistarDividasFechoDiaOperationCompleted;
        
        private System.Threading.SendOrPostCallback RegistarFaturacaoMarcacaoFechoDiaOperationCompleted;
        
        private System.Threading.SendOrPostCallback RegistarProblemasFaturacaoFechoDiaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ScheduleVacanciesOperationCompleted;
        
        private System.Threading.SendOrPostCallback SistemaChamadaUtentesChamarSenhaPorPkOperationCompleted;
        
        private System.Threading.SendOrPostCallback SistemaChamadaUtentesChamarSenhaPorPkHibridoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SistemaChamadaUtentesObterHistoricoSenhasOperationCompleted;
        
        private System.Threading.SendOrPostCallback SistemaChamadaUtentesObterProximasSenhasOperationCompleted;
        
        private System.Threading.SendOrPostCallback SistemaChamadaUtentesObterSenhaPorUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback SistemaChamadaUtentesProximoUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback SistemaChamadaUtentesRemoverSenhaOperationCompleted;
        
        private System.Threading.SendOrPostCallback SistemaChamadaUtentesRepetirUltimaChamadaOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateAppointmentCharacteristicsOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdatePkAnalysisRequestByAgendaAppointmentOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateSlotTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateUnidadeOrganicaEspecialidadeContactoMarcacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ValidaQuotasMarcacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback VerificaMarcacaoPorFaturarOperationCompleted;
        
        private System.Threading.SendOrPostCallback VerifyIdentificationCardOperationCompleted;
        
        private System.Threading.SendOrPostCallback VerifyIdentificationCardInpatientOperationCompleted;
        
        private System.Threading.SendOrPostCallback DevolveProximasVagasMultiplasAgendasOperationCompleted;
        
        private System.Threading.SendOrPostCallback DevolveProximasVagasMultiplasDuracoesSlotOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsereMarcacoesMultiplasAgendasOperationCompleted;
        
        private System.Threading.SendOrPostCallback InserirAnalisesConectorDSGenericoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ValidaActosCompostosUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDataTableGruposActividadesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDataTableParametrosAvaliacoesGruposActividadesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDataTableUtentesGruposActividadesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDataTableGrupoActividadeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDataTableGruposActividadesOrganizacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDataTableGruposActividadesOrganizacaoAndUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDataTableGruposActividadesUtilizadorOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDataTableParametrosAvaliacoesGruposActividadesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDataTableUtentesGruposActividadesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterGruposActividadesActivosOrganizacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterGruposActividadesActivosPessoaOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public AgendaBServiceWse() {
            this.Url = global::GarvaTec.LegacyServices.Properties.Settings.Default.GarvaTec_LegacyServices_AgendaBService_AgendaBService;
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
        
        public event ObterSenhasChamarCompletedEventHandler ObterSenhasChamarCompleted;
        
        public event RemoverSenhasChamadasComSucessoCompletedEventHandler RemoverSenhasChamadasComSucessoCompleted;
        
        public event ApagaAutomaticAdmissionScheduleGroupCompletedEventHandler ApagaAutomaticAdmissionScheduleGroupCompleted;
        
        public event AtualizaAutomaticAdmissionScheduleCompletedEventHandler AtualizaAutomaticAdmissionScheduleCompleted;
        
        public event AtualizaAutomaticAdmissionScheduleGroupCompletedEventHandler AtualizaAutomaticAdmissionScheduleGroupCompleted;
        
        public event DoAutomaticAdmissionScheduleCompletedEventHandler DoAutomaticAdmissionScheduleCompleted;
        
        public event GetAutomaticAdmissionScheduleGroupByOrganizationCompletedEventHandler GetAutomaticAdmissionScheduleGroupByOrganizationCompleted;
        
        public event GetComputadorPkTipoLocalCompletedEventHandler GetComputadorPkTipoLocalCompleted;
        
        public event GetSenhaUtenteByPkMarcacaoAgendaCompletedEventHandler GetSenhaUtenteByPkMarcacaoAgendaCompleted;
        
        public event CancelReferralCompletedEventHandler CancelReferralCompleted;
        
        public event CalculaValoresActovalraLiosCompletedEventHandler CalculaValoresActovalraLiosCompleted;
        
        public event CalculaValoresActovalraLiosPercentagemIvaCompletedEventHandler CalculaValoresActovalraLiosPercentagemIvaCompleted;
        
        public event CalculaValoresActovalraLiosPlanoSaudeCompletedEventHandler CalculaValoresActovalraLiosPlanoSaudeCompleted;
        
        public event CalculaValoresActovalraLiosPlanoSaudePercentagemIvaCompletedEventHandler CalculaValoresActovalraLiosPlanoSaudePercentagemIvaCompleted;
        
        public event CalculaValoresProdutosCompletedEventHandler CalculaValoresProdutosCompleted;
        
        public event CalculaValoresProdutosPercentagemIvaCompletedEventHandler CalculaValoresProdutosPercentagemIvaCompleted;
        
        public event CalculaValoresVariosActosCompletedEventHandler CalculaValoresVariosActosCompleted;
        
        public event ActualizarDSCaracteristicasMarcacaoCompletedEventHandler ActualizarDSCaracteristicasMarcacaoCompleted;
        
        public event AllowChangeRealizationDateCompletedEventHandler AllowChangeRealizationDateCompleted;
        
        public event AssinalarFaltasFechoDiaCompletedEventHandler AssinalarFaltasFechoDiaCompleted;
        
        public event CancelarAtividadesFuturasCompletedEventHandler CancelarAtividadesFuturasCompleted;
        
        public event CriarFechoDiaCompletedEventHandler CriarFechoDiaCompleted;
        
        public event DevolveProximasVagasCompletedEventHandler DevolveProximasVagasCompleted;
        
        public event DevolveProximaVagaCompletedEventHandler DevolveProximaVagaCompleted;
        
        public event ExisteMarcacaoNestaAgendaNesteDiaCompletedEventHandler ExisteMarcacaoNestaAgendaNesteDiaCompleted;
        
        public event ExisteMarcacaoNesteSlotCompletedEventHandler ExisteMarcacaoNesteSlotCompleted;
        
        public event GetAppointmentCharacteristicsCompletedEventHandler GetAppointmentCharacteristicsCompleted;
        
        public event GetAppointmentCharacteristicsByPkCompletedEventHandler GetAppointmentCharacteristicsByPkCompleted;
        
        public event GetDetalhesFacturacaoUtenteCompletedEventHandler GetDetalhesFacturacaoUtenteCompleted;
        
        public event GetEntityCodeByPkHealthPlanCompletedEventHandler GetEntityCodeByPkHealthPlanCompleted;
        
        public event GetIdentificationCardReadingCompletedEventHandler GetIdentificationCardReadingCompleted;
        
        public event GetIdentificationCardReadingInpatientCompletedEventHandler GetIdentificationCardReadingInpatientCompleted;
        
        public event GetProfessionalsHomeActivitiesCompletedEventHandler GetProfessionalsHomeActivitiesCompleted;
        
        public event GetSenhasAdmissaoCompletedEventHandler GetSenhasAdmissaoCompleted;
        
        public event GetWorkScheduleSlotTypesCompletedEventHandler GetWorkScheduleSlotTypesCompleted;
        
        public event InsereMarcacoesGrupoCompletedEventHandler InsereMarcacoesGrupoCompleted;
        
        public event inserirMarcacaoAgendaOutrasActividadesCompletedEventHandler inserirMarcacaoAgendaOutrasActividadesCompleted;
        
        public event inserirMarcacaoClinicaAgendaCompletedEventHandler inserirMarcacaoClinicaAgendaCompleted;
        
        public event ObterAgendasDisponiveisFechoDiaCompletedEventHandler ObterAgendasDisponiveisFechoDiaCompleted;
        
        public event ObterDividasFechoDiaCompletedEventHandler ObterDividasFechoDiaCompleted;
        
        public event ObterDSBloqueiosFlexiveisCompletedEventHandler ObterDSBloqueiosFlexiveisCompleted;
        
        public event ObterDSCaracteristicasMarcacaoCompletedEventHandler ObterDSCaracteristicasMarcacaoCompleted;
        
        public event ObterDSMarcacaoAgendaCompletedEventHandler ObterDSMarcacaoAgendaCompleted;
        
        public event ObterDSMarcacoesPorUtenteEEstadoCompletedEventHandler ObterDSMarcacoesPorUtenteEEstadoCompleted;
        
        public event ObterDSSalaEsperaAdmissaoCompletedEventHandler ObterDSSalaEsperaAdmissaoCompleted;
        
        public event ObterDSSalasEsperaCompletedEventHandler ObterDSSalasEsperaCompleted;
        
        public event ObterDSSistemasChamadaCompletedEventHandler ObterDSSistemasChamadaCompleted;
        
        public event ObterEstadosMarcacoesAgendaCompletedEventHandler ObterEstadosMarcacoesAgendaCompleted;
        
        public event ObterFalhasFechoDiaCompletedEventHandler ObterFalhasFechoDiaCompleted;
        
        public event ObterFaltasAssinaladasFechoDiaCompletedEventHandler ObterFaltasAssinaladasFechoDiaCompleted;
        
        public event ObterFaturacaoPendenteFechoDiaCompletedEventHandler ObterFaturacaoPendenteFechoDiaCompleted;
        
        public event ObterFaturacaoRealizadaFechoDiaCompletedEventHandler ObterFaturacaoRealizadaFechoDiaCompleted;
        
        public event ObterFaturasMarcacaoDividaFechoDiaCompletedEventHandler ObterFaturasMarcacaoDividaFechoDiaCompleted;
        
        public event ObterFechosDiaRealizadosCompletedEventHandler ObterFechosDiaRealizadosCompleted;
        
        public event ObterLocalTrabalhoAtualCompletedEventHandler ObterLocalTrabalhoAtualCompleted;
        
        public event ObterMarcacoesDividaFechoDiaCompletedEventHandler ObterMarcacoesDividaFechoDiaCompleted;
        
        public event ObterMarcacoesPorFaturarFechoDiaCompletedEventHandler ObterMarcacoesPorFaturarFechoDiaCompleted;
        
        public event ObterMarcacoesUtenteNaoChegouFechoDiaCompletedEventHandler ObterMarcacoesUtenteNaoChegouFechoDiaCompleted;
        
        public event ObterNumConsultaCPCCompletedEventHandler ObterNumConsultaCPCCompleted;
        
        public event ObterNumConsultaCPCAnalisesCompletedEventHandler ObterNumConsultaCPCAnalisesCompleted;
        
        public event ObterNumConsultaCPCAnalisesModuloDinamicoAnalisesCompletedEventHandler ObterNumConsultaCPCAnalisesModuloDinamicoAnalisesCompleted;
        
        public event ObterNumeroAtividadesFuturasCompletedEventHandler ObterNumeroAtividadesFuturasCompleted;
        
        public event PesquisarPatologiasCompletedEventHandler PesquisarPatologiasCompleted;
        
        public event RegistarDadosNaoTratadosFechoDiaCompletedEventHandler RegistarDadosNaoTratadosFechoDiaCompleted;
        
        public event RegistarDividasFechoDiaCompletedEventHandler RegistarDividasFechoDiaCompleted;
        
        public event RegistarFaturacaoMarcacaoFechoDiaCompletedEventHandler RegistarFaturacaoMarcacaoFechoDiaCompleted;
        
        public event RegistarProblemasFaturacaoFechoDiaCompletedEventHandler RegistarProblemasFaturacaoFechoDiaCompleted;
        
        public event ScheduleVacanciesCompletedEventHandler ScheduleVacanciesCompleted;
        
        public event SistemaChamadaUtentesChamarSenhaPorPkCompletedEventHandler SistemaChamadaUtentesChamarSenhaPorPkCompleted;
        
        public event SistemaChamadaUtentesChamarSenhaPorPkHibridoCompletedEventHandler SistemaChamadaUtentesChamarSenhaPorPkHibridoCompleted;
        
        public event SistemaChamadaUtentesObterHistoricoSenhasCompletedEventHandler SistemaChamadaUtentesObterHistoricoSenhasCompleted;
        
        public event SistemaChamadaUtentesObterProximasSenhasCompletedEventHandler SistemaChamadaUtentesObterProximasSenhasCompleted;
        
        public event SistemaChamadaUtentesObterSenhaPorUtenteCompletedEventHandler SistemaChamadaUtentesObterSenhaPorUtenteCompleted;
        
        public event SistemaChamadaUtentesProximoUtenteCompletedEventHandler SistemaChamadaUtentesProximoUtenteCompleted;
        
        public event SistemaChamadaUtentesRemoverSenhaCompletedEventHandler SistemaChamadaUtentesRemoverSenhaCompleted;
        
        public event SistemaChamadaUtentesRepetirUltimaChamadaCompletedEventHandler SistemaChamadaUtentesRepetirUltimaChamadaCompleted;
        
        public event UpdateAppointmentCharacteristicsCompletedEventHandler UpdateAppointmentCharacteristicsCompleted;
        
        public event UpdatePkAnalysisRequestByAgendaAppointmentCompletedEventHandler UpdatePkAnalysisRequestByAgendaAppointmentCompleted;
        
        public event UpdateSlotTypeCompletedEventHandler UpdateSlotTypeCompleted;
        
        public event UpdateUnidadeOrganicaEspecialidadeContactoMarcacaoCompletedEventHandler UpdateUnidadeOrganicaEspecialidadeContactoMarcacaoCompleted;
        
        public event ValidaQuotasMarcacaoCompletedEventHandler ValidaQuotasMarcacaoCompleted;
        
        public event VerificaMarcacaoPorFaturarCompletedEventHandler VerificaMarcacaoPorFaturarCompleted;
        
        public event VerifyIdentificationCardCompletedEventHandler VerifyIdentificationCardCompleted;
        
        public event VerifyIdentificationCardInpatientCompletedEventHandler VerifyIdentificationCardInpatientCompleted;
        
        public event DevolveProximasVagasMultiplasAgendasCompletedEventHandler DevolveProximasVagasMultiplasAgendasCompleted;
        
        public event DevolveProximasVagasMultiplasDuracoesSlotCompletedEventHandler DevolveProximasVagasMultiplasDuracoesSlotCompleted;
        
        public event InsereMarcacoesMultiplasAgendasCompletedEventHandler InsereMarcacoesMultiplasAgendasCompleted;
        
        public event InserirAnalisesConectorDSGenericoCompletedEventHandler InserirAnalisesConectorDSGenericoCompleted;
        
        public event ValidaActosCompostosUtenteCompletedEventHandler ValidaActosCompostosUtenteCompleted;
        
        public event ActualizarDataTableGruposActividadesCompletedEventHandler ActualizarDataTableGruposActividadesCompleted;
        
        public event ActualizarDataTableParametrosAvaliacoesGruposActividadesCompletedEventHandler ActualizarDataTableParametrosAvaliacoesGruposActividadesCompleted;
        
        public event ActualizarDataTableUtentesGruposActividadesCompletedEventHandler ActualizarDataTableUtentesGruposActividadesCompleted;
        
        public event ObterDataTableGrupoActividadeCompletedEventHandler ObterDataTableGrupoActividadeCompleted;
        
        public event ObterDataTableGruposActividadesOrganizacaoCompletedEventHandler ObterDataTableGruposActividadesOrganizacaoCompleted;
        
        public event ObterDataTableGruposActividadesOrganizacaoAndUtenteCompletedEventHandler ObterDataTableGruposActividadesOrganizacaoAndUtenteCompleted;
        
        public event ObterDataTableGruposActividadesUtilizadorCompletedEventHandler ObterDataTableGruposActividadesUtilizadorCompleted;
        
        public event ObterDataTableParametrosAvaliacoesGruposActividadesCompletedEventHandler ObterDataTableParametrosAvaliacoesGruposActividadesCompleted;
        
        public event ObterDataTableUtentesGruposActividadesCompletedEventHandler ObterDataTableUtentesGruposActividadesCompleted;
        
        public event ObterGruposActividadesActivosOrganizacaoCompletedEventHandler ObterGruposActividadesActivosOrganizacaoCompleted;
        
        public event ObterGruposActividadesActivosPessoaCompletedEventHandler ObterGruposActividadesActivosPessoaCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/ObterSenhasChamar", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSSenhasChamadas ObterSenhasChamar(System.Guid pkSistemaChamada) {
            object[] results = this.Invoke("ObterSenhasChamar", new object[] {
                        pkSistemaChamada});
            return ((DSSenhasChamadas)(results[0]));
        }
        
        public void ObterSenhasChamarAsync(System.Guid pkSistemaChamada) {
            this.ObterSenhasChamarAsync(pkSistemaChamada, null);
        }
        
        public void ObterSenhasChamarAsync(System.Guid pkSistemaChamada, object userState) {
            if ((this.ObterSenhasChamarOperationCompleted == null)) {
                this.ObterSenhasChamarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterSenhasChamarOperationCompleted);
            }
            this.InvokeAsync("ObterSenhasChamar", new object[] {
                        pkSistemaChamada}, this.ObterSenhasChamarOperationCompleted, userState);
        }
        
        private void OnObterSenhasChamarOperationCompleted(object arg) {
            if ((this.ObterSenhasChamarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterSenhasChamarCompleted(this, new ObterSenhasChamarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/RemoverSenhasChamadasComSucesso", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RemoverSenhasChamadasComSucesso(System.Guid pkSenha) {
            this.Invoke("RemoverSenhasChamadasComSucesso", new object[] {
                        pkSenha});
        }
        
        public void RemoverSenhasChamadasComSucessoAsync(System.Guid pkSenha) {
            this.RemoverSenhasChamadasComSucessoAsync(pkSenha, null);
        }
        
        public void RemoverSenhasChamadasComSucessoAsync(System.Guid pkSenha, object userState) {
            if ((this.RemoverSenhasChamadasComSucessoOperationCompleted == null)) {
                this.RemoverSenhasChamadasComSucessoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoverSenhasChamadasComSucessoOperationCompleted);
            }
            this.InvokeAsync("RemoverSenhasChamadasComSucesso", new object[] {
                        pkSenha}, this.RemoverSenhasChamadasComSucessoOperationCompleted, userState);
        }
        
        private void OnRemoverSenhasChamadasComSucessoOperationCompleted(object arg) {
            if ((this.RemoverSenhasChamadasComSucessoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RemoverSenhasChamadasComSucessoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/ApagaAutomaticAdmissionScheduleGroup", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSAdmissaoMultipla ApagaAutomaticAdmissionScheduleGroup(int PkGroup, int PkOrganization) {
            object[] results = this.Invoke("ApagaAutomaticAdmissionScheduleGroup", new object[] {
                        PkGroup,
                        PkOrganization});
            return ((DSAdmissaoMultipla)(results[0]));
        }
        
        public void ApagaAutomaticAdmissionScheduleGroupAsync(int PkGroup, int PkOrganization) {
            this.ApagaAutomaticAdmissionScheduleGroupAsync(PkGroup, PkOrganization, null);
        }
        
        public void ApagaAutomaticAdmissionScheduleGroupAsync(int PkGroup, int PkOrganization, object userState) {
            if ((this.ApagaAutomaticAdmissionScheduleGroupOperationCompleted == null)) {
                this.ApagaAutomaticAdmissionScheduleGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnApagaAutomaticAdmissionScheduleGroupOperationCompleted);
            }
            this.InvokeAsync("ApagaAutomaticAdmissionScheduleGroup", new object[] {
                        PkGroup,
                        PkOrganization}, this.ApagaAutomaticAdmissionScheduleGroupOperationCompleted, userState);
        }
        
        private void OnApagaAutomaticAdmissionScheduleGroupOperationCompleted(object arg) {
            if ((this.ApagaAutomaticAdmissionScheduleGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ApagaAutomaticAdmissionScheduleGroupCompleted(this, new ApagaAutomaticAdmissionScheduleGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/agenda/AtualizaAutomaticAdmissionSchedule", RequestNamespace="http://www.garvatec.net/agenda/", ResponseNamespace="http://www.garvatec.net/agenda/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSAdmissaoMultipla AtualizaAutomaticAdmissionSchedule(DSAdmissaoMultipla ds) {
            object[] results = this.Invoke("AtualizaAutomaticAdmissionSchedule", new object[] {
                        ds});
            return ((DSAdmissaoMultipla)(results[0]));
        }
        
        public void AtualizaAutomaticAdmissionScheduleAsync(DSAdmissaoMultipla ds) {
            this.AtualizaAutomaticAdmissionScheduleAsync(ds, null);
        }
        
        public void AtualizaAutomaticAdmissionScheduleAsync(DSAdmissaoMultipla ds, object userState) {
            if ((this.AtualizaAutomaticAdmissionScheduleOperationCompleted == null)) {
                this.AtualizaAutomaticAdmissionScheduleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAtualizaAutomaticAdmissionScheduleOperationCompleted);
            }
            this.InvokeAsync("AtualizaAutomaticAdmissionSchedule", new object[] {
                        ds}, this.AtualizaAutomaticAdmissionScheduleOperationCompleted, userState);
        }
    }
}
