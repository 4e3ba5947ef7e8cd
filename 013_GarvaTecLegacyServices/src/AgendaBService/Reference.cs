#pragma warning disable 1591

namespace GarvaTec.LegacyServices.AgendaBService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/agenda/")]
    public enum AgendaRulesRequiringValidation {
        
        /// <remarks/>
        AdmiteMarcacaoSemPlanoSaude,
        
        /// <remarks/>
        AdmiteMarcacoesForaTempoMaximo,
        
        /// <remarks/>
        AdmiteMarcacoesMultiplas,
        
        /// <remarks/>
        AdmiteMarcacoesTempoBloqueado,
        
        /// <remarks/>
        AdmiteMarcacoesOutrosMedicos,
        
        /// <remarks/>
        AdmiteMarcacoesSimultaneas,
        
        /// <remarks/>
        AdmiteMarcacaoMesmoDiaMesmaAgenda,
        
        /// <remarks/>
        AdmiteMarcacoesFeriados,
        
        /// <remarks/>
        AdmiteDesrespeitarTiposSlots,
        
        /// <remarks/>
        AdmiteMarcacoesForaHorarioTrabalho,
        
        /// <remarks/>
        AdmiteDesrespeitarDuracaoSlots,
        
        /// <remarks/>
        AdmiteDesrespeitarQuotasMarcacao,
        
        /// <remarks/>
        AdmiteDesrespeitarQuotasEntidadeFinanceira,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/agenda/")]
    public enum ComunicaoUtente {
        
        /// <remarks/>
        NaoRealizada,
        
        /// <remarks/>
        Email,
        
        /// <remarks/>
        Carta,
        
        /// <remarks/>
        EmailECarta,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/agenda/")]
    public enum CreateAppointmentResultType {
        
        /// <remarks/>
        Success,
        
        /// <remarks/>
        SchedulingFailed,
        
        /// <remarks/>
        ViolatesRules,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/agenda/")]
    public enum EstadoPagamentoFaturaFechoDia {
        
        /// <remarks/>
        Realizada,
        
        /// <remarks/>
        Divida,
        
        /// <remarks/>
        Pendente,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/agenda/")]
    public enum AppointmentContactType {
        
        /// <remarks/>
        Empty,
        
        /// <remarks/>
        Consultorio,
        
        /// <remarks/>
        Domicilio,
        
        /// <remarks/>
        InterpostaPessoa,
        
        /// <remarks/>
        Telefone,
        
        /// <remarks/>
        Outro,
        
        /// <remarks/>
        Teleconsulta,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void CriarFechoDiaCompletedEventHandler(object sender, CriarFechoDiaCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void AssinalarFaltasFechoDiaCompletedEventHandler(object sender, AssinalarFaltasFechoDiaCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void CancelarAtividadesFuturasCompletedEventHandler(object sender, CancelarAtividadesFuturasCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void GetWorkScheduleSlotTypesCompletedEventHandler(object sender, GetWorkScheduleSlotTypesCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void GetProfessionalsHomeActivitiesCompletedEventHandler(object sender, GetProfessionalsHomeActivitiesCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void InserirAnalisesConectorDSGenericoCompletedEventHandler(object sender, InserirAnalisesConectorDSGenericoCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void CalculaValoresActovalraLiosCompletedEventHandler(object sender, CalculaValoresActovalraLiosCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void CalculaValoresActovalraLiosPercentagemIvaCompletedEventHandler(object sender, CalculaValoresActovalraLiosPercentagemIvaCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void CalculaValoresProdutosCompletedEventHandler(object sender, CalculaValoresProdutosCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void CalculaValoresProdutosPercentagemIvaCompletedEventHandler(object sender, CalculaValoresProdutosPercentagemIvaCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void CalculaValoresVariosActosCompletedEventHandler(object sender, CalculaValoresVariosActosCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void CalculaValoresActovalraLiosPlanoSaudeCompletedEventHandler(object sender, CalculaValoresActovalraLiosPlanoSaudeCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void CalculaValoresActovalraLiosPlanoSaudePercentagemIvaCompletedEventHandler(object sender, CalculaValoresActovalraLiosPlanoSaudePercentagemIvaCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void GetDetalhesFacturacaoUtenteCompletedEventHandler(object sender, GetDetalhesFacturacaoUtenteCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ExisteMarcacaoNesteSlotCompletedEventHandler(object sender, ExisteMarcacaoNesteSlotCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void DevolveProximaVagaCompletedEventHandler(object sender, DevolveProximaVagaCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void DevolveProximasVagasCompletedEventHandler(object sender, DevolveProximasVagasCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void DevolveProximasVagasMultiplasAgendasCompletedEventHandler(object sender, DevolveProximasVagasMultiplasAgendasCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void DevolveProximasVagasMultiplasDuracoesSlotCompletedEventHandler(object sender, DevolveProximasVagasMultiplasDuracoesSlotCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ExisteMarcacaoNestaAgendaNesteDiaCompletedEventHandler(object sender, ExisteMarcacaoNestaAgendaNesteDiaCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void GetIdentificationCardReadingCompletedEventHandler(object sender, GetIdentificationCardReadingCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void GetIdentificationCardReadingInpatientCompletedEventHandler(object sender, GetIdentificationCardReadingInpatientCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterAgendasDisponiveisFechoDiaCompletedEventHandler(object sender, ObterAgendasDisponiveisFechoDiaCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void DoAutomaticAdmissionScheduleCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void AtualizaAutomaticAdmissionScheduleCompletedEventHandler(object sender, AtualizaAutomaticAdmissionScheduleCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void AtualizaAutomaticAdmissionScheduleGroupCompletedEventHandler(object sender, AtualizaAutomaticAdmissionScheduleGroupCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ApagaAutomaticAdmissionScheduleGroupCompletedEventHandler(object sender, ApagaAutomaticAdmissionScheduleGroupCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void GetAutomaticAdmissionScheduleGroupByOrganizationCompletedEventHandler(object sender, GetAutomaticAdmissionScheduleGroupByOrganizationCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void AllowChangeRealizationDateCompletedEventHandler(object sender, AllowChangeRealizationDateCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void GetSenhasAdmissaoCompletedEventHandler(object sender, GetSenhasAdmissaoCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterDSSalasEsperaCompletedEventHandler(object sender, ObterDSSalasEsperaCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterDSSalaEsperaAdmissaoCompletedEventHandler(object sender, ObterDSSalaEsperaAdmissaoCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void GetEntityCodeByPkHealthPlanCompletedEventHandler(object sender, GetEntityCodeByPkHealthPlanCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void GetComputadorPkTipoLocalCompletedEventHandler(object sender, GetComputadorPkTipoLocalCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void InsereMarcacoesMultiplasAgendasCompletedEventHandler(object sender, InsereMarcacoesMultiplasAgendasCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void InsereMarcacoesGrupoCompletedEventHandler(object sender, InsereMarcacoesGrupoCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void GetSenhaUtenteByPkMarcacaoAgendaCompletedEventHandler(object sender, GetSenhaUtenteByPkMarcacaoAgendaCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void CancelReferralCompletedEventHandler(object sender, CancelReferralCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ActualizarDataTableGruposActividadesCompletedEventHandler(object sender, ActualizarDataTableGruposActividadesCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ActualizarDataTableParametrosAvaliacoesGruposActividadesCompletedEventHandler(object sender, ActualizarDataTableParametrosAvaliacoesGruposActividadesCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ActualizarDataTableUtentesGruposActividadesCompletedEventHandler(object sender, ActualizarDataTableUtentesGruposActividadesCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ActualizarDSCaracteristicasMarcacaoCompletedEventHandler(object sender, ActualizarDSCaracteristicasMarcacaoCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterDSBloqueiosFlexiveisCompletedEventHandler(object sender, ObterDSBloqueiosFlexiveisCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterDSCaracteristicasMarcacaoCompletedEventHandler(object sender, ObterDSCaracteristicasMarcacaoCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void GetAppointmentCharacteristicsCompletedEventHandler(object sender, GetAppointmentCharacteristicsCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void GetAppointmentCharacteristicsByPkCompletedEventHandler(object sender, GetAppointmentCharacteristicsByPkCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterDSMarcacaoAgendaCompletedEventHandler(object sender, ObterDSMarcacaoAgendaCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterDSMarcacoesPorUtenteEEstadoCompletedEventHandler(object sender, ObterDSMarcacoesPorUtenteEEstadoCompletedEventArgs e);
}

#pragma warning restore 1591
