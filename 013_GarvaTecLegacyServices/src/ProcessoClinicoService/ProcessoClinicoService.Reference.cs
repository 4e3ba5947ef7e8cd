namespace GarvaTec.LegacyServices.ProcessoClinicoService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void VerificaContactoCompletedEventHandler(object sender, VerificaContactoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void VerificaContactoSistemaPlanoSaudeCompletedEventHandler(object sender, VerificaContactoSistemaPlanoSaudeCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void VerificaEpisodioAssociadoCompletedEventHandler(object sender, VerificaEpisodioAssociadoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void VerificaExclusaoUtenteCompletedEventHandler(object sender, VerificaExclusaoUtenteCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void ValidaFormularioParaApagarCompletedEventHandler(object sender, ValidaFormularioParaApagarCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void ValidaPlanoSaudeEmissaoGuiaConsultaCompletedEventHandler(object sender, ValidaPlanoSaudeEmissaoGuiaConsultaCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterPesoAlturaUltimaBiometriaCompletedEventHandler(object sender, ObterPesoAlturaUltimaBiometriaCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void SaveBiometricTestNormalValuesCompletedEventHandler(object sender, SaveBiometricTestNormalValuesCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void SavePatientBiometricCreatinineDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterCondicoesPlanoSaudeContactoCompletedEventHandler(object sender, ObterCondicoesPlanoSaudeContactoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void PodeAdicionarFormularioUtenteCompletedEventHandler(object sender, PodeAdicionarFormularioUtenteCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterColaboradoresExecutorInseridoCompletedEventHandler(object sender, ObterColaboradoresExecutorInseridoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void VerificaExistenciaPatologiaUtenteCompletedEventHandler(object sender, VerificaExistenciaPatologiaUtenteCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void VerificaExistenciaPatologiasUtenteCompletedEventHandler(object sender, VerificaExistenciaPatologiasUtenteCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterDadosEntidadeGuiaConsultaUtenteCompletedEventHandler(object sender, ObterDadosEntidadeGuiaConsultaUtenteCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterDadosFamiliarBaixaCompletedEventHandler(object sender, ObterDadosFamiliarBaixaCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterDadosPatologiaDeclaracaoObrigatoriaCompletedEventHandler(object sender, ObterDadosPatologiaDeclaracaoObrigatoriaCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterDsPatologiasDeclaracaoObrigatoriaCompletedEventHandler(object sender, ObterDsPatologiasDeclaracaoObrigatoriaCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterGenealogiaCompletedEventHandler(object sender, ObterGenealogiaCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterGuiasPendentesPorUtentePessoaDestinoCompletedEventHandler(object sender, ObterGuiasPendentesPorUtentePessoaDestinoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterHistoricoRequisicoesCompletedEventHandler(object sender, ObterHistoricoRequisicoesCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterHistoricoRequisicoesUtenteCompletedEventHandler(object sender, ObterHistoricoRequisicoesUtenteCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterInfoComplementarGuiaConsultaUtenteCompletedEventHandler(object sender, ObterInfoComplementarGuiaConsultaUtenteCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterMetodosFornecidosCompletedEventHandler(object sender, ObterMetodosFornecidosCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterMetodosUtilizadosCompletedEventHandler(object sender, ObterMetodosUtilizadosCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterPatologiaUtenteCompletedEventHandler(object sender, ObterPatologiaUtenteCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterPatologiasAtivasUtenteCompletedEventHandler(object sender, ObterPatologiasAtivasUtenteCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterPatologiasIncompativeisCompletedEventHandler(object sender, ObterPatologiasIncompativeisCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterPlanoTrabalhosIntCompletedEventHandler(object sender, ObterPlanoTrabalhosIntCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterPlanoTrabalhosIntPorDataCompletedEventHandler(object sender, ObterPlanoTrabalhosIntPorDataCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterPlanoTrabalhosHojeIntCompletedEventHandler(object sender, ObterPlanoTrabalhosHojeIntCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterPlanoTrabalhosFuturoIntCompletedEventHandler(object sender, ObterPlanoTrabalhosFuturoIntCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterPlanoTrabalhosAnteriorIntCompletedEventHandler(object sender, ObterPlanoTrabalhosAnteriorIntCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterPlanoTrabalhosAmbCompletedEventHandler(object sender, ObterPlanoTrabalhosAmbCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterPlanoTrabalhosAmbPorDataCompletedEventHandler(object sender, ObterPlanoTrabalhosAmbPorDataCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterPlanoTrabalhosCompletedEventHandler(object sender, ObterPlanoTrabalhosCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterProximasVacinacoesCompletedEventHandler(object sender, ObterProximasVacinacoesCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterRequisicoesAnalisesMCDTsCompletedEventHandler(object sender, ObterRequisicoesAnalisesMCDTsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterSensoresAtribuidosUtentesCompletedEventHandler(object sender, ObterSensoresAtribuidosUtentesCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterTiposDocumentosAnexoEpisodioCompletedEventHandler(object sender, ObterTiposDocumentosAnexoEpisodioCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterUtilizadoresEquipaSaudeCompletedEventHandler(object sender, ObterUtilizadoresEquipaSaudeCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterUtilizadoresOrganizacaoCompletedEventHandler(object sender, ObterUtilizadoresOrganizacaoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterVacinasRealizadasCompletedEventHandler(object sender, ObterVacinasRealizadasCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterDSPatologiasActivasUtentesCompletedEventHandler(object sender, ObterDSPatologiasActivasUtentesCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void PatologiasActivasCompletedEventHandler(object sender, PatologiasActivasCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterDSPatologiasUtentesByPkCompletedEventHandler(object sender, ObterDSPatologiasUtentesByPkCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterDSPatologiasUtentesCompletedEventHandler(object sender, ObterDSPatologiasUtentesCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterDSRealizacaoIntervencaoEnfermagemCompletedEventHandler(object sender, ObterDSRealizacaoIntervencaoEnfermagemCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterDSReferenciacaoCompletedEventHandler(object sender, ObterDSReferenciacaoCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterDSReferenciacaoPorContactoCompletedEventHandler(object sender, ObterDSReferenciacaoPorContactoCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterDSRequisicoesEAnalisesCompletedEventHandler(object sender, ObterDSRequisicoesEAnalisesCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterDSSaudeMaternaAnalisesCompletedEventHandler(object sender, ObterDSSaudeMaternaAnalisesCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterDSSaudeMaternaCompletedEventHandler(object sender, ObterDSSaudeMaternaCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterDSScoreUtentesCompletedEventHandler(object sender, ObterDSScoreUtentesCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterDSValoresNormaisCompletedEventHandler(object sender, ObterDSValoresNormaisCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterDadosCalculocRiscoHipertensaoCompletedEventHandler(object sender, ObterDadosCalculocRiscoHipertensaoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterMedicacaoCronicaHipertensoCompletedEventHandler(object sender, ObterMedicacaoCronicaHipertensoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterRiscoDoencaCoronariaCompletedEventHandler(object sender, ObterRiscoDoencaCoronariaCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterPrescricaoSOSCompletedEventHandler(object sender, ObterPrescricaoSOSCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterEpisodiovalraLiosUtenteCompletedEventHandler(object sender, ObterEpisodiovalraLiosUtenteCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterEpisodioClinicoContactoCompletedEventHandler(object sender, ObterEpisodioClinicoContactoCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterGravidezUtenteCompletedEventHandler(object sender, ObterGravidezUtenteCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void PerformNursingSheduleOperationCompletedEventHandler(object sender, PerformNursingSheduleOperationCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterRegrasCompletedEventHandler(object sender, ObterRegrasCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void CreateUpdateRepeatingPlanificationsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterDatasActosEnfermagemCompletedEventHandler(object sender, ObterDatasActosEnfermagemCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterHabitosCompletedEventHandler(object sender, ObterHabitosCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterMotivosCancelamentoIntervencoesCompletedEventHandler(object sender, ObterMotivosCancelamentoIntervencoesCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterBluNursingAssessmentDiagnosisCompletedEventHandler(object sender, ObterBluNursingAssessmentDiagnosisCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterPreNeoNatalCompletedEventHandler(object sender, ObterPreNeoNatalCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterHistoriaGinecologicaCompletedEventHandler(object sender, ObterHistoriaGinecologicaCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterHistoriaMenstrualCompletedEventHandler(object sender, ObterHistoriaMenstrualCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterDescricaoProdutoCompletedEventHandler(object sender, ObterDescricaoProdutoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterPkMedicamentoProdutoStocksCompletedEventHandler(object sender, ObterPkMedicamentoProdutoStocksCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterTodosAcceptedTermCompletedEventHandler(object sender, ObterTodosAcceptedTermCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterPlanificacoesRealizacoesMultiplasMedicamentosCompletedEventHandler(object sender, ObterPlanificacoesRealizacoesMultiplasMedicamentosCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterUtentesPlanificacoesRealizacoesMultiplasMedicamentosCompletedEventHandler(object sender, ObterUtentesPlanificacoesRealizacoesMultiplasMedicamentosCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void PropagaAntecedentesCompletedEventHandler(object sender, PropagaAntecedentesCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void PropagaAntecedentesTodosUtentesCompletedEventHandler(object sender, PropagaAntecedentesTodosUtentesCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void RegistaResultadosAnalisesCompletedEventHandler(object sender, RegistaResultadosAnalisesCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterRendimentoEscolarCompletedEventHandler(object sender, ObterRendimentoEscolarCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterEducacaoSaudeCompletedEventHandler(object sender, ObterEducacaoSaudeCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterEducacaoEnsinoPorRealizarCompletedEventHandler(object sender, ObterEducacaoEnsinoPorRealizarCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterEducacaoEnsinoCompletedEventHandler(object sender, ObterEducacaoEnsinoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterEducacaoEnsinoByIntervencaoCompletedEventHandler(object sender, ObterEducacaoEnsinoByIntervencaoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void RemoveFrequentLaboratoryTestItemCompletedEventHandler(object sender, RemoveFrequentLaboratoryTestItemCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void AddFrequentLaboratoryTestCompletedEventHandler(object sender, AddFrequentLaboratoryTestCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void UpdateFrequentLaboratoryTestGroupNameCompletedEventHandler(object sender, UpdateFrequentLaboratoryTestGroupNameCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void UpdateFrequentLaboratoryTestParentCompletedEventHandler(object sender, UpdateFrequentLaboratoryTestParentCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void AddFrequentLaboratoryTestSubGroupCompletedEventHandler(object sender, AddFrequentLaboratoryTestSubGroupCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void AddFrequentLaboratoryTestGroupItemCompletedEventHandler(object sender, AddFrequentLaboratoryTestGroupItemCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterBluNursingAssessmentByKeysCompletedEventHandler(object sender, ObterBluNursingAssessmentByKeysCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterBluNursingAssessmentByPopulateOptionsCompletedEventHandler(object sender, ObterBluNursingAssessmentByPopulateOptionsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterBluNursingAssessmentByIntervention2CompletedEventHandler(object sender, ObterBluNursingAssessmentByIntervention2CompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void UpdateNursingPrescriptionProductAuthorizationCompletedEventHandler(object sender, UpdateNursingPrescriptionProductAuthorizationCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterPlanificacaoPeloPkCompletedEventHandler(object sender, ObterPlanificacaoPeloPkCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterPlanificacaoPaiAgrupadorCompletedEventHandler(object sender, ObterPlanificacaoPaiAgrupadorCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void UpdatePatientEpisodeCompletedEventHandler(object sender, UpdatePatientEpisodeCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void UpdatePatientEpisodesByContactCompletedEventHandler(object sender, UpdatePatientEpisodesByContactCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void ValidateTherapeuticAttitudeCompletedEventHandler(object sender, ValidateTherapeuticAttitudeCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void PatientHasTherapeuticChangesCompletedEventHandler(object sender, PatientHasTherapeuticChangesCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void PlanningHasDoubleValidationAndIsValidatedCompletedEventHandler(object sender, PlanningHasDoubleValidationAndIsValidatedCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ProductsHasDoubleValidationCompletedEventHandler(object sender, ProductsHasDoubleValidationCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void PrescriptionHasDoubleValidationCompletedEventHandler(object sender, PrescriptionHasDoubleValidationCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void UpdateMarcacaoPlanificacaoEnfermagemCompletedEventHandler(object sender, UpdateMarcacaoPlanificacaoEnfermagemCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void SaveEditAntiMicrobialsCustomFormCompletedEventHandler(object sender, SaveEditAntiMicrobialsCustomFormCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void SaveDoubleValidationCompletedEventHandler(object sender, SaveDoubleValidationCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void UpdateDoubleValidationCompletedEventHandler(object sender, UpdateDoubleValidationCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void SuspendHospitalizationNursingPrescriptionCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void SuspendHospitalizationNursingPrescriptionWithoutEndCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void SaveChildRecordBirthDetailsCompletedEventHandler(object sender, SaveChildRecordBirthDetailsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void GetUserTaskCountCompletedEventHandler(object sender, GetUserTaskCountCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterPkCustomFormUltimoFormularioPreenchidoUtenteCompletedEventHandler(object sender, ObterPkCustomFormUltimoFormularioPreenchidoUtenteCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void RegisterChildBirthCompletedEventHandler(object sender, RegisterChildBirthCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void SetMarcacaoReferenciacaoCompletedEventHandler(object sender, SetMarcacaoReferenciacaoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void SetMarcacaoReferenciacaoByMarcacaoCompletedEventHandler(object sender, SetMarcacaoReferenciacaoByMarcacaoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterDadosRequisicoesElectronicasMCDTsCompletedEventHandler(object sender, ObterDadosRequisicoesElectronicasMCDTsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterDadosRequisicoesElectronicasAnalisesCompletedEventHandler(object sender, ObterDadosRequisicoesElectronicasAnalisesCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterCodigoUnicoRequisicaoCompletedEventHandler(object sender, ObterCodigoUnicoRequisicaoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterAssessmentCompletedEventHandler(object sender, ObterAssessmentCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterAssessmentTemplateCompletedEventHandler(object sender, ObterAssessmentTemplateCompletedEventArgs e);

        [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void AddReplaceBedSheetStockCompletedEventHandler(object sender, AddReplaceBedSheetStockCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void GetCalculationHyperRiskCompletedEventHandler(object sender, GetCalculationHyperRiskCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void GetEsmoreDataCompletedEventHandler(object sender, GetEsmoreDataCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void GetTherapeuticImplications_AntihypertensiveTypeAssociationCompletedEventHandler(object sender, GetTherapeuticImplications_AntihypertensiveTypeAssociationCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void GetTherapeuticImplications_DrugPropertiesCompletedEventHandler(object sender, GetTherapeuticImplications_DrugPropertiesCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void CategoryExistsOutpatientAntihypertensivesCompletedEventHandler(object sender, CategoryExistsOutpatientAntihypertensivesCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void DrugExistsOutpatientCompletedEventHandler(object sender, DrugExistsOutpatientCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterBluNursingAssessmentDiagnosisByPkCompletedEventHandler(object sender, ObterBluNursingAssessmentDiagnosisByPkCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void GetProjectionCurveDataCompletedEventHandler(object sender, GetProjectionCurveDataCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void AddProlongarHoraAstrupHoraInicioPartogramaCompletedEventHandler(object sender, AddProlongarHoraAstrupHoraInicioPartogramaCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void AddIndicacaoMetodoInterrupcaoPartogramaCompletedEventHandler(object sender, AddIndicacaoMetodoInterrupcaoPartogramaCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void AddMultipleExecutionResultCompletedEventHandler(object sender, AddMultipleExecutionResultCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void GetFrequentMeasurementHyperRiskCompletedEventHandler(object sender, GetFrequentMeasurementHyperRiskCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void GetRemarkOptionsHyperRiskCompletedEventHandler(object sender, GetRemarkOptionsHyperRiskCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ObterAssociateNurse_QuantityIntUsageUserCompletedEventHandler(object sender, ObterAssociateNurse_QuantityIntUsageUserCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void GetTodosAcceptedTermForVariavelTableCompletedEventHandler(object sender, GetTodosAcceptedTermForVariavelTableCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void GetTodosAcceptedTermForVariavelComparTableCompletedEventHandler(object sender, GetTodosAcceptedTermForVariavelComparTableCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void AgruparFolhasNovoCompletedEventHandler(object sender, AgruparFolhasNovoCompletedEventArgs e);
}
