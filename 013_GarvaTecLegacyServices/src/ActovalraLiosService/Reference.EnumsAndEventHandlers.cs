#pragma warning disable 1591

namespace GarvaTec.LegacyServices.ActovalraLiosService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/actovalralios/")]
    public enum TipoErroVerificarActosPlafondUtente {
        
        /// <remarks/>
        ActosNaoPodemSerRealizadosAoAbrigoPlanfond,
        
        /// <remarks/>
        ActosNaoPertencemsAoPlanfond,
        
        /// <remarks/>
        QuantidadesExcedemQuantidadesPlafond,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/actovalralios/")]
    public enum ResultCodeAddFrequentClinicalActEnum {
        
        /// <remarks/>
        Success,
        
        /// <remarks/>
        Error,
        
        /// <remarks/>
        Duplicated,
        
        /// <remarks/>
        ClassificationAccessDenied,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/actovalralios/")]
    public enum ResultCodeAddFrequentClinicalActGroupEnum {
        
        /// <remarks/>
        Success,
        
        /// <remarks/>
        Error,
        
        /// <remarks/>
        EmptyName,
        
        /// <remarks/>
        Duplicated,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/actovalralios/")]
    public enum ResultCodeAddFrequentClinicalActsEnum {
        
        /// <remarks/>
        Success,
        
        /// <remarks/>
        Error,
        
        /// <remarks/>
        SuccessWithErrors,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/actovalralios/")]
    public enum TiposCancelamentoRequisicaoAtovalraLios {
        
        /// <remarks/>
        NaoPermitido,
        
        /// <remarks/>
        CancelarRequisicao,
        
        /// <remarks/>
        CancelarAtovalraLios,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/actovalralios/")]
    public enum TiposRequisicao {
        
        /// <remarks/>
        MCDTs,
        
        /// <remarks/>
        Analises,
        
        /// <remarks/>
        AnalisesDinamicas,
        
        /// <remarks/>
        GuiaConsulta,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/actovalralios/")]
    public enum TiposRequisicoesActovalraLios {
        
        /// <remarks/>
        SNS,
        
        /// <remarks/>
        Convencionados,
        
        /// <remarks/>
        Subsistemas,
        
        /// <remarks/>
        Interna,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/actovalralios/")]
    public enum UpdateFrequentClinicalActGroupNameAndParentResult {
        
        /// <remarks/>
        Success,
        
        /// <remarks/>
        Error,
        
        /// <remarks/>
        EmptyName,
        
        /// <remarks/>
        Duplicated,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/actovalralios/")]
    public enum PatientContactType {
        
        /// <remarks/>
        Indefinido,
        
        /// <remarks/>
        NoConsultario,
        
        /// <remarks/>
        NoDomicilio,
        
        /// <remarks/>
        InterpostaPessoa,
        
        /// <remarks/>
        PorTelefone,
        
        /// <remarks/>
        Outro,
        
        /// <remarks/>
        Teleconsulta,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void ObterDefinicoesGruposEResultadosActoClinicoCompletedEventHandler(object sender, ObterDefinicoesGruposEResultadosActoClinicoCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void RegistarAtoAssociadoFechoConsultaCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void UpdateFrequentClinicalActParentCompletedEventHandler(object sender, UpdateFrequentClinicalActParentCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void UpdateFrequentClinicalActGroupNameAndParentCompletedEventHandler(object sender, UpdateFrequentClinicalActGroupNameAndParentCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void RemoveFrequentClinicalActItemCompletedEventHandler(object sender, RemoveFrequentClinicalActItemCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void ValidateCreateCarePlanExamInterventionCompletedEventHandler(object sender, ValidateCreateCarePlanExamInterventionCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void ValidatePatientClinicalActsCompletedEventHandler(object sender, ValidatePatientClinicalActsCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void ValidateElectronicExamRequisitionCompletedEventHandler(object sender, ValidateElectronicExamRequisitionCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void SetLaboratoryTestRequisitionDocumentCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void SaveMandatoryExamRequistionRuleCompletedEventHandler(object sender, SaveMandatoryExamRequistionRuleCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void SaveMandatoryExamRequistionRuleClinicalProceduresCompletedEventHandler(object sender, SaveMandatoryExamRequistionRuleClinicalProceduresCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void SaveMandatoryExamRequistionRuleClinicalProcedureTypeCompletedEventHandler(object sender, SaveMandatoryExamRequistionRuleClinicalProcedureTypeCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void SetRequisitionDocumentCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void UnscheduleExamOrLabTestRequisitionCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void ScheduleExamOrLabTestRequisitionCompletedEventHandler(object sender, ScheduleExamOrLabTestRequisitionCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void SetClinicalProcedureIsChildCompletedEventHandler(object sender, SetClinicalProcedureIsChildCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void VerifyResultAssociatedWithClinicalActCompletedEventHandler(object sender, VerifyResultAssociatedWithClinicalActCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void ValidaAcessibilidadeActovalraLiosCompletedEventHandler(object sender, ValidaAcessibilidadeActovalraLiosCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void ValidaActosPlanosSaudeCompletedEventHandler(object sender, ValidaActosPlanosSaudeCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void ValidaPrestadorAtoClinicoCompletedEventHandler(object sender, ValidaPrestadorAtoClinicoCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void ValidaDecomposicaoActoClinicoAssociadoOutroUtilizadorCompletedEventHandler(object sender, ValidaDecomposicaoActoClinicoAssociadoOutroUtilizadorCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void ObterDecomposicaoActovalraLiosCompletedEventHandler(object sender, ObterDecomposicaoActovalraLiosCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void ObterDecomposicaoActovalraLiosNovosHonorariosCompletedEventHandler(object sender, ObterDecomposicaoActovalraLiosNovosHonorariosCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void CalculaValoresActovalraLiosPlanoSaudePercentagemIvaCompletedEventHandler(object sender, CalculaValoresActovalraLiosPlanoSaudePercentagemIvaCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void VerificaAtoClinicoUtenteFaturadoCompletedEventHandler(object sender, VerificaAtoClinicoUtenteFaturadoCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void ObterDuracoesMediasActovalraLiosCompletedEventHandler(object sender, ObterDuracoesMediasActovalraLiosCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void ObterModalidadesIXROLIXCompletedEventHandler(object sender, ObterModalidadesIXROLIXCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void ObterRiscosActovalraLiosCompletedEventHandler(object sender, ObterRiscosActovalraLiosCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void ObterDadosDecomposicaoActoClinicoCompletedEventHandler(object sender, ObterDadosDecomposicaoActoClinicoCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void VerificaActosPlafondUtenteCompletedEventHandler(object sender, VerificaActosPlafondUtenteCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void ObterDetalhesActoClinicoUtenteCompletedEventHandler(object sender, ObterDetalhesActoClinicoUtenteCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void CalculaValoresActovalraLiosPercentagemIvaCompletedEventHandler(object sender, CalculaValoresActovalraLiosPercentagemIvaCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void CalculaValoresActovalraLiosCompletedEventHandler(object sender, CalculaValoresActovalraLiosCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void CalculaValoresProdutosCompletedEventHandler(object sender, CalculaValoresProdutosCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void CalculaValoresVariosActosCompletedEventHandler(object sender, CalculaValoresVariosActosCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void CalculaValoresActovalraLiosPlanoSaudeCompletedEventHandler(object sender, CalculaValoresActovalraLiosPlanoSaudeCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void CalculaValoresProdutosPercentagemIvaCompletedEventHandler(object sender, CalculaValoresProdutosPercentagemIvaCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void VerificaCancelamentoRequisicoesAtovalraLiosCompletedEventHandler(object sender, VerificaCancelamentoRequisicoesAtovalraLiosCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void VerificaCancelamentoRequisicoesAnalisesCompletedEventHandler(object sender, VerificaCancelamentoRequisicoesAnalisesCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void VerificaCancelamentoRequisicaoAtovalraLiosCompletedEventHandler(object sender, VerificaCancelamentoRequisicaoAtovalraLiosCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void ObterDecomposicaoActovalraLiosProfissionalCompletedEventHandler(object sender, ObterDecomposicaoActovalraLiosProfissionalCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void PedirAutorizacaoMCDTsCompletedEventHandler(object sender, PedirAutorizacaoMCDTsCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void ObterDSRelatoriosActovalraLiosCompletedEventHandler(object sender, ObterDSRelatoriosActovalraLiosCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void ObterDSRequisicoesEActosPorAgrupadorCompletedEventHandler(object sender, ObterDSRequisicoesEActosPorAgrupadorCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void ObterDSRequisicoesEActosPorUtenteCompletedEventHandler(object sender, ObterDSRequisicoesEActosPorUtenteCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void ObterDSRequisicoesEActosPorEpisodioCompletedEventHandler(object sender, ObterDSRequisicoesEActosPorEpisodioCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void ObterDSRequisicoesEActosPorEpisodioIncluiAnalisesCompletedEventHandler(object sender, ObterDSRequisicoesEActosPorEpisodioIncluiAnalisesCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void VerificaDuplicacaoValidadeIXROLIXCompletedEventHandler(object sender, VerificaDuplicacaoValidadeIXROLIXCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void RelacionaAtoPrevistoComAtoRegistadoCompletedEventHandler(object sender, RelacionaAtoPrevistoComAtoRegistadoCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void VerificaExistenciaAtoClinicoPrevistoCompletedEventHandler(object sender, VerificaExistenciaAtoClinicoPrevistoCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void ValidatdraraTroPlanCompletedEventHandler(object sender, ValidatdraraTroPlanCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void VerificaRequisicaoAtovalraLiosSemPapelCompletedEventHandler(object sender, VerificaRequisicaoAtovalraLiosSemPapelCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void VerificaRequisicaoAnalisesSemPapelCompletedEventHandler(object sender, VerificaRequisicaoAnalisesSemPapelCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
    public delegate void RequisicaoActovalraLiosFacturadoCompletedEventHandler(object sender, RequisicaoActovalraLiosFacturadoCompletedEventArgs e);
}

#pragma warning restore 1591
