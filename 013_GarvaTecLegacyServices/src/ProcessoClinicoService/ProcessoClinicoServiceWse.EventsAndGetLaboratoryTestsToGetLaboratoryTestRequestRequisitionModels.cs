/*
 * Acts as a SOAP client proxy: it declares the completion events for the service's asynchronous
 * operations and implements the calls that fetch laboratory tests and requisition models for an
 * application user. Each operation follows one pattern. The synchronous method packs its arguments
 * into an object array, calls the base class's Invoke and casts element 0 of the returned array.
 * The Async overload without state forwards null as user state. The overload with state builds its
 * completion callback once, caches it in a field and calls InvokeAsync. That callback unpacks
 * InvokeCompletedEventArgs and raises the matching Completed event, but only if a handler is
 * attached when the call finishes.
 */
namespace GarvaTec.LegacyServices.ProcessoClinicoService {

    public partial class ProcessoClinicoServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {

        /// <summary>
        /// Each member in this block is a field-like event. It stays null until a handler is added
        /// with +=, which is why the completion callbacks below test for null before raising one.
        /// Each event has its own delegate type, so a handler must match the signature of that
        /// specific type.
        /// </summary>
        public event CalculaCamposActosEnfermagemCompletedEventHandler CalculaCamposActosEnfermagemCompleted;
        
        public event ObterMotivosCancelamentoIntervencoesCompletedEventHandler ObterMotivosCancelamentoIntervencoesCompleted;
        
        public event ActualizarPatologiasOncologCompletedEventHandler ActualizarPatologiasOncologCompleted;
        
        public event ActualizarEstadiamentosCompletedEventHandler ActualizarEstadiamentosCompleted;
        
        public event VerificarRegrasCodificacaoPatologiasCompletedEventHandler VerificarRegrasCodificacaoPatologiasCompleted;
        
        public event ActivaPatologiasUtenteCompletedEventHandler ActivaPatologiasUtenteCompleted;
        
        public event InativaPatologiasUtenteCompletedEventHandler InativaPatologiasUtenteCompleted;
        
        public event CriarPatologiasUtenteCompletedEventHandler CriarPatologiasUtenteCompleted;
        
        /// <summary>
        /// Every event name here differs from the others, and each has a distinct handler type.
        /// Subscribing to one event never delivers notifications raised through another, even when
        /// their names differ only by a suffix.
        /// </summary>
        public event GetSINANCompletedEventHandler GetSINANCompleted;
        
        public event ObterDSBaixasCompletedEventHandler ObterDSBaixasCompleted;
        
        public event ActualizarBaixasCompletedEventHandler ActualizarBaixasCompleted;
        
        public event ObterDSBaixasElectronicasCompletedEventHandler ObterDSBaixasElectronicasCompleted;
        
        public event ActualizarBaixasElectronicasCompletedEventHandler ActualizarBaixasElectronicasCompleted;
        
        public event EnviaBaixasElectronicasConectorCITCompletedEventHandler EnviaBaixasElectronicasConectorCITCompleted;
        
        public event ObterAntecedentesCompletedEventHandler ObterAntecedentesCompleted;
        
        public event ActualizarAntecedentesCompletedEventHandler ActualizarAntecedentesCompleted;
        
        public event ObterRegrasCompletedEventHandler ObterRegrasCompleted;
        
        public event ActualizarRegrasCompletedEventHandler ActualizarRegrasCompleted;
        
        public event ObterGenealogiaCompletedEventHandler ObterGenealogiaCompleted;
        
        public event MembrosEnvolvidosCompletedEventHandler MembrosEnvolvidosCompleted;
        
        public event PatologiasActivasCompletedEventHandler PatologiasActivasCompleted;
        
        public event CodigoPatologiasCompletedEventHandler CodigoPatologiasCompleted;
        
        public event PropagaAntecedentesTodosUtentesCompletedEventHandler PropagaAntecedentesTodosUtentesCompleted;
        
        public event PropagaAntecedentesCompletedEventHandler PropagaAntecedentesCompleted;
        
        public event ApagaRegraCompletedEventHandler ApagaRegraCompleted;
        
        public event ActualizaDependenciasRegrasCompletedEventHandler ActualizaDependenciasRegrasCompleted;
        
        public event GetDrugPrescriptionComplianceInfoCompletedEventHandler GetDrugPrescriptionComplianceInfoCompleted;
        
        public event GetInfoTratamentosCompletedEventHandler GetInfoTratamentosCompleted;
        
        public event ObterDadosRequisicoesElectronicasAnalisesCompletedEventHandler ObterDadosRequisicoesElectronicasAnalisesCompleted;
        
        public event ObterDadosRequisicoesElectronicasMCDTsCompletedEventHandler ObterDadosRequisicoesElectronicasMCDTsCompleted;
        
        public event ObterAutorizacaoPartilhaResultadosMCDTsCompletedEventHandler ObterAutorizacaoPartilhaResultadosMCDTsCompleted;
        
        public event ObterDescricaoProdutoCompletedEventHandler ObterDescricaoProdutoCompleted;
        
        public event ObterPkMedicamentoProdutoStocksCompletedEventHandler ObterPkMedicamentoProdutoStocksCompleted;
        
        public event InserirTarefaPedidoRequisicaoMCDTsCompletedEventHandler InserirTarefaPedidoRequisicaoMCDTsCompleted;
        
        public event InserirContactoIndirectoTarefaCompletedEventHandler InserirContactoIndirectoTarefaCompleted;
        
        public event GetBiometricTestMeasurementUnitsWithOrganizationDefaultsCompletedEventHandler GetBiometricTestMeasurementUnitsWithOrganizationDefaultsCompleted;
        
        public event GetBiometricTestMeasurementUnitsCompletedEventHandler GetBiometricTestMeasurementUnitsCompleted;
        
        public event GetBiometricTestNormalValuesCompletedEventHandler GetBiometricTestNormalValuesCompleted;
        
        public event SaveBiometricTestNormalValuesCompletedEventHandler SaveBiometricTestNormalValuesCompleted;
        
        public event GetBiometricTestLookupValuesCompletedEventHandler GetBiometricTestLookupValuesCompleted;
        
        public event GetAnalisesParaResultadosCompletedEventHandler GetAnalisesParaResultadosCompleted;
        
        public event GetAnalisesByModeloCompletedEventHandler GetAnalisesByModeloCompleted;
        
        public event RegistaResultadosAnalisesCompletedEventHandler RegistaResultadosAnalisesCompleted;
        
        public event AtualizaAnalisesDinamicasParaFichaUtenteCompletedEventHandler AtualizaAnalisesDinamicasParaFichaUtenteCompleted;
        
        public event DesassociarRequisicaoFichaEspecialidadeCompletedEventHandler DesassociarRequisicaoFichaEspecialidadeCompleted;
        
        public event ObtemAssociacaoRequisicaoFichasEspecialidadeCompletedEventHandler ObtemAssociacaoRequisicaoFichasEspecialidadeCompleted;
        
        public event ObtemAnalisesBiometriasParaFichaUtenteCompletedEventHandler ObtemAnalisesBiometriasParaFichaUtenteCompleted;
        
        public event ObtemBiometriasParaFichaUtenteCompletedEventHandler ObtemBiometriasParaFichaUtenteCompleted;
        
        public event ObtemAnalisesBiometriasParaFichaEspecialidadeCompletedEventHandler ObtemAnalisesBiometriasParaFichaEspecialidadeCompleted;
        
        public event ObterHistoricoRequisicoesUtenteCompletedEventHandler ObterHistoricoRequisicoesUtenteCompleted;
        
        public event ObterHistoricoRequisicoesCompletedEventHandler ObterHistoricoRequisicoesCompleted;
        
        public event AtualizarTranscricaoAnalisesUtenteCompletedEventHandler AtualizarTranscricaoAnalisesUtenteCompleted;
        
        public event GetHistoricoRequisicoesByPkRequestCompletedEventHandler GetHistoricoRequisicoesByPkRequestCompleted;
        
        public event AtualizarTranscricaoAnalisesUtenteCriarPendentesFaturacaoCompletedEventHandler AtualizarTranscricaoAnalisesUtenteCriarPendentesFaturacaoCompleted;
        
        public event AtualizarAnalisesTranscricaoAnalisesUtenteCompletedEventHandler AtualizarAnalisesTranscricaoAnalisesUtenteCompleted;
        
        public event GetLastClinicalParameterResultsForPrescriptionRecharacterizationCompletedEventHandler GetLastClinicalParameterResultsForPrescriptionRecharacterizationCompleted;
        
        public event GetLaboratoryTestResultsToStocksHeaderCompletedEventHandler GetLaboratoryTestResultsToStocksHeaderCompleted;
        
        public event GetLastPatientCreatinineValueCompletedEventHandler GetLastPatientCreatinineValueCompleted;
        
        public event SavePatientBiometricCreatinineDataCompletedEventHandler SavePatientBiometricCreatinineDataCompleted;
        
        public event GetBiometricValuesToStocksHeaderCompletedEventHandler GetBiometricValuesToStocksHeaderCompleted;
        
        public event ObterDSBiometriasCompletedEventHandler ObterDSBiometriasCompleted;
        
        public event ObterDSAnalisesDinamicasSimplesCompletedEventHandler ObterDSAnalisesDinamicasSimplesCompleted;
        
        public event ObterDSAnalisesDinamicasSimplesApagadasCompletedEventHandler ObterDSAnalisesDinamicasSimplesApagadasCompleted;
        
        public event ObterDSAnalisesDinamicasCompletedEventHandler ObterDSAnalisesDinamicasCompleted;
        
        public event ApagaRequisicaoAnalisesCompletedEventHandler ApagaRequisicaoAnalisesCompleted;
        
        public event AnularRequisicoesAnalisesCompletedEventHandler AnularRequisicoesAnalisesCompleted;
        
        public event GetActiveAllergyCompletedEventHandler GetActiveAllergyCompleted;
        
        public event ActualizarDSAnalisesDinamicasCompletedEventHandler ActualizarDSAnalisesDinamicasCompleted;
        
        public event ObterDSValoresNormaisCompletedEventHandler ObterDSValoresNormaisCompleted;
        
        public event ActualizarDSValoresNormaisCompletedEventHandler ActualizarDSValoresNormaisCompleted;
        
        public event ObterRequisicoesAnalisesMCDTsCompletedEventHandler ObterRequisicoesAnalisesMCDTsCompleted;
        
        public event ObterDSAnalisesDasBiometriasCompletedEventHandler ObterDSAnalisesDasBiometriasCompleted;
        
        public event ObterDSBiometriasEnfermagemCompletedEventHandler ObterDSBiometriasEnfermagemCompleted;
        
        public event ObterDSBiometriasEnfermagemAgrupadorCompletedEventHandler ObterDSBiometriasEnfermagemAgrupadorCompleted;
        
        public event ActualizarBiometriasCompletedEventHandler ActualizarBiometriasCompleted;
        
        public event ActualizarAnalisesDasBiometriasCompletedEventHandler ActualizarAnalisesDasBiometriasCompleted;
        
        public event ObterDSMapaBiometriasCompletedEventHandler ObterDSMapaBiometriasCompleted;
        
        public event ActualizarMapaBiometriasCompletedEventHandler ActualizarMapaBiometriasCompleted;
        
        public event ObterDSRequisicoesEAnalisesCompletedEventHandler ObterDSRequisicoesEAnalisesCompleted;
        
        public event ActualizarDSRequisicoesEAnalisesCompletedEventHandler ActualizarDSRequisicoesEAnalisesCompleted;
        
        public event ObterPesoAlturaUltimaBiometriaCompletedEventHandler ObterPesoAlturaUltimaBiometriaCompleted;
        
        public event GetLaboratoryTestRequestsToCancelCompletedEventHandler GetLaboratoryTestRequestsToCancelCompleted;
        
        public event ObterGuiasPendentesPorUtentePessoaDestinoCompletedEventHandler ObterGuiasPendentesPorUtentePessoaDestinoCompleted;
        
        public event ObterDSReferenciacaoCompletedEventHandler ObterDSReferenciacaoCompleted;
        
        public event ExistemGuiasPendentesCompletedEventHandler ExistemGuiasPendentesCompleted;
        
        public event VerificaNumeroReferenciacoesEspecialidadeCompletedEventHandler VerificaNumeroReferenciacoesEspecialidadeCompleted;
        
        public event LogPatientInformationAccessDetailCompletedEventHandler LogPatientInformationAccessDetailCompleted;
        
        public event ObterDSDestinatarioSubSistemasCompletedEventHandler ObterDSDestinatarioSubSistemasCompleted;
        
        public event GetLocaisPrestadoresDisponiveisCompletedEventHandler GetLocaisPrestadoresDisponiveisCompleted;
        
        public event GetLocaisPrestadoresAtovalraLiosCompletedEventHandler GetLocaisPrestadoresAtovalraLiosCompleted;
        
        public event ObterDSReferenciacaoPorContactoCompletedEventHandler ObterDSReferenciacaoPorContactoCompleted;
        
        public event ActualizarReferenciacaoCompletedEventHandler ActualizarReferenciacaoCompleted;
        
        public event ActualizarReferenciacaoCTHCompletedEventHandler ActualizarReferenciacaoCTHCompleted;
        
        public event ObterDadosEntidadeGuiaConsultaUtenteCompletedEventHandler ObterDadosEntidadeGuiaConsultaUtenteCompleted;
        
        public event ObterInfoComplementarGuiaConsultaUtenteCompletedEventHandler ObterInfoComplementarGuiaConsultaUtenteCompleted;
        
        public event ActualizarReferenciacaoAdministrativoCompletedEventHandler ActualizarReferenciacaoAdministrativoCompleted;
        
        public event CancelarTarefaInseridaAdministrativoCompletedEventHandler CancelarTarefaInseridaAdministrativoCompleted;
        
        public event ActualizarReferenciacaoOnDeleteCompletedEventHandler ActualizarReferenciacaoOnDeleteCompleted;
        
        public event ActualizarTextoResultadoReferenciacaoCompletedEventHandler ActualizarTextoResultadoReferenciacaoCompleted;
        
        public event ValidaPlanoSaudeEmissaoGuiaConsultaCompletedEventHandler ValidaPlanoSaudeEmissaoGuiaConsultaCompleted;
        
        public event ObterDSCartaEnvioCompletedEventHandler ObterDSCartaEnvioCompleted;
        
        public event ActualizarReferenciacaoConcluidaCompletedEventHandler ActualizarReferenciacaoConcluidaCompleted;
        
        public event ActualizaContactoAgendadoReferenciacaoCompletedEventHandler ActualizaContactoAgendadoReferenciacaoCompleted;
        
        public event SetMarcacaoReferenciacaoByMarcacaoCompletedEventHandler SetMarcacaoReferenciacaoByMarcacaoCompleted;
        
        public event SetMarcacaoReferenciacaoCompletedEventHandler SetMarcacaoReferenciacaoCompleted;
        
        public event ActualizaPropriedadesReferenciacaoCompletedEventHandler ActualizaPropriedadesReferenciacaoCompleted;
        
        public event ObterMetodosUtilizadosCompletedEventHandler ObterMetodosUtilizadosCompleted;
        
        public event ActualizarMetodosCompletedEventHandler ActualizarMetodosCompleted;
        
        public event ObterCalculosRiscoCompletedEventHandler ObterCalculosRiscoCompleted;
        
        public event ActualizarCalculoRiscoCompletedEventHandler ActualizarCalculoRiscoCompleted;
        
        public event ObterCalculosRiscoSimpleCompletedEventHandler ObterCalculosRiscoSimpleCompleted;
        
        public event ObterMetodosFornecidosCompletedEventHandler ObterMetodosFornecidosCompleted;
        
        public event ActualizarMetodosFornecidosCompletedEventHandler ActualizarMetodosFornecidosCompleted;
        
        public event ObterHistoriaGinecologicaCompletedEventHandler ObterHistoriaGinecologicaCompleted;
        
        public event ActualizarHistoriaGinecologicaCompletedEventHandler ActualizarHistoriaGinecologicaCompleted;
        
        public event DevolveConsultasMedifUtenteCompletedEventHandler DevolveConsultasMedifUtenteCompleted;
        
        public event ActualizarConsultasMedifUtenteCompletedEventHandler ActualizarConsultasMedifUtenteCompleted;
        
        public event DevolveMedicamentosFornecidosCompletedEventHandler DevolveMedicamentosFornecidosCompleted;
        
        public event ActualizarMedicamentosFornecidosUtenteCompletedEventHandler ActualizarMedicamentosFornecidosUtenteCompleted;
        
        public event ApagarDevolucoesMedicamentosFornecidosCompletedEventHandler ApagarDevolucoesMedicamentosFornecidosCompleted;
        
        public event ActualizarDevolucoesMedicamentosFornecidosUtenteCompletedEventHandler ActualizarDevolucoesMedicamentosFornecidosUtenteCompleted;
        
        public event DevolveLimitacoesUtenteCompletedEventHandler DevolveLimitacoesUtenteCompleted;
        
        public event ActualizarLimitacoesUtenteCompletedEventHandler ActualizarLimitacoesUtenteCompleted;
        
        public event ObterDSContactosUtentesCompletedEventHandler ObterDSContactosUtentesCompleted;
        
        public event VerificaContactoCompletedEventHandler VerificaContactoCompleted;
        
        public event VerificaContactoSistemaPlanoSaudeCompletedEventHandler VerificaContactoSistemaPlanoSaudeCompleted;
        
        public event GetActiveClinicalEpisodesCompletedEventHandler GetActiveClinicalEpisodesCompleted;
        
        public event GetOrCreatePatientEncounterCompletedEventHandler GetOrCreatePatientEncounterCompleted;
        
        public event InserePatologiaCompletedEventHandler InserePatologiaCompleted;
        
        public event DevolveActosEnfermagemPorContactoCompletedEventHandler DevolveActosEnfermagemPorContactoCompleted;
        
        public event DevolveEducacaoEnsinoPorContactoCompletedEventHandler DevolveEducacaoEnsinoPorContactoCompleted;
        
        public event DevolveUtentesPlanoTrabalhoCompletedEventHandler DevolveUtentesPlanoTrabalhoCompleted;
        
        public event DevolveUtentesPlanoTrabalhoAppleCompletedEventHandler DevolveUtentesPlanoTrabalhoAppleCompleted;
        
        /// <summary>
        /// This event name starts with a lowercase letter. C# is case-sensitive, so subscribers
        /// must spell it exactly this way; a capitalised spelling would not compile.
        /// </summary>
        public event actualizaMedicamentoPreparadoCompletedEventHandler actualizaMedicamentoPreparadoCompleted;
        
        public event DevolveMedicamentosPreparacaoTerapeuticaCompletedEventHandler DevolveMedicamentosPreparacaoTerapeuticaCompleted;
        
        public event DevolveUtentesParaPreparacaoTerapeuticaCompletedEventHandler DevolveUtentesParaPreparacaoTerapeuticaCompleted;
        
        public event DevolvePlanificacoesPlanoCuidadosNextStepCompletedEventHandler DevolvePlanificacoesPlanoCuidadosNextStepCompleted;
        
        public event DevolvePlanificacoesPlanoCuidadosInStepsCompletedEventHandler DevolvePlanificacoesPlanoCuidadosInStepsCompleted;
        
        public event DevolvePlanificacoesPlanoCuidadosComCircuitoMedicamentoInStepsCompletedEventHandler DevolvePlanificacoesPlanoCuidadosComCircuitoMedicamentoInStepsCompleted;
        
        public event DevolvePlanificacoesPlanoCuidadosCompletedEventHandler DevolvePlanificacoesPlanoCuidadosCompleted;
        
        public event DevolvePlanificacoesPlanoCuidadosComCircuitoMedicamentoCompletedEventHandler DevolvePlanificacoesPlanoCuidadosComCircuitoMedicamentoCompleted;
        
        public event GetCarePlanPatientsFilterCompletedEventHandler GetCarePlanPatientsFilterCompleted;
        
        public event GetPatientNursingPrescriptionEpisodeByEncounterCompletedEventHandler GetPatientNursingPrescriptionEpisodeByEncounterCompleted;
        
        public event GetPrescriptionClinicalEpisodeInfoCompletedEventHandler GetPrescriptionClinicalEpisodeInfoCompleted;
        
        /// <summary>
        /// Like actualizaMedicamentoPreparadoCompleted, this lowercase name must be matched exactly
        /// by subscribers.
        /// </summary>
        public event totalIntervencoesSOSCompletedEventHandler totalIntervencoesSOSCompleted;
        
        public event DevolveInfoTooltipAmbulatorioCompletedEventHandler DevolveInfoTooltipAmbulatorioCompleted;
        
        public event DevolveRecolhaProdutosAnaliseCompletedEventHandler DevolveRecolhaProdutosAnaliseCompleted;
        
        public event ValidateTherapeuticAttitudeCompletedEventHandler ValidateTherapeuticAttitudeCompleted;
        
        public event GetCancelationTextToCarePlanCompletedEventHandler GetCancelationTextToCarePlanCompleted;
        
        public event ChangeInterventionTimeListCompletedEventHandler ChangeInterventionTimeListCompleted;
        
        public event ChangeInterventionTimeCompletedEventHandler ChangeInterventionTimeCompleted;
        
        public event ObterDSFiltroPlanoCuidadosCompletedEventHandler ObterDSFiltroPlanoCuidadosCompleted;
        
        public event GetTotalSchedulesToCancelCompletedEventHandler GetTotalSchedulesToCancelCompleted;
        
        public event GetTotalPrescripitonsToCancelWithoutEndCompletedEventHandler GetTotalPrescripitonsToCancelWithoutEndCompleted;
        
        public event ActualizarDSFiltroPlanoCuidadosCompletedEventHandler ActualizarDSFiltroPlanoCuidadosCompleted;
        
        public event ObterUtentesPlanificacoesRealizacoesMultiplasMedicamentosCompletedEventHandler ObterUtentesPlanificacoesRealizacoesMultiplasMedicamentosCompleted;
        
        public event ObterPlanificacoesRealizacoesMultiplasMedicamentosCompletedEventHandler ObterPlanificacoesRealizacoesMultiplasMedicamentosCompleted;
        
        public event DevolvePlanificacoesMapaCuidadosCompletedEventHandler DevolvePlanificacoesMapaCuidadosCompleted;
        
        public event DevolvePlanificacoesTurnosCompletedEventHandler DevolvePlanificacoesTurnosCompleted;
        
        public event DevolvePlanificacoesAppleCompletedEventHandler DevolvePlanificacoesAppleCompleted;
        
        public event DevolvePlanificacoesCompletedEventHandler DevolvePlanificacoesCompleted;
        
        public event GetNursingPrescriptionObservationsCompletedEventHandler GetNursingPrescriptionObservationsCompleted;
        
        public event DevolvePrescricaoPorPkEpisodioCompletedEventHandler DevolvePrescricaoPorPkEpisodioCompleted;
        
        public event DevolvePlanificacoesParaImpressaoCompletedEventHandler DevolvePlanificacoesParaImpressaoCompleted;
        
        public event DevolveDSAgendarPlanificacoesCompletedEventHandler DevolveDSAgendarPlanificacoesCompleted;
        
        public event DevolveDataSetAuxiliarDsAgendarPlanificacoesCompletedEventHandler DevolveDataSetAuxiliarDsAgendarPlanificacoesCompleted;
        
        public event DevolveLocalAtualUtenteCompletedEventHandler DevolveLocalAtualUtenteCompleted;
        
        public event ObterDSPatoligiasSimpleCompletedEventHandler ObterDSPatoligiasSimpleCompleted;
        
        public event VerificaExclusaoUtenteCompletedEventHandler VerificaExclusaoUtenteCompleted;
        
        public event InativarExclusaoUtenteCompletedEventHandler InativarExclusaoUtenteCompleted;
        
        public event AtivarExclusaoUtenteCompletedEventHandler AtivarExclusaoUtenteCompleted;
        
        public event VerificaEpisodioAssociadoCompletedEventHandler VerificaEpisodioAssociadoCompleted;
        
        public event ObterDSParticipacaoDoencaProfissionalCompletedEventHandler ObterDSParticipacaoDoencaProfissionalCompleted;
        
        public event AlterarRelevanciaPatologiaUtenteCompletedEventHandler AlterarRelevanciaPatologiaUtenteCompleted;
        
        public event VerificaExistenciaTeleconsultaOutroUtilizadorContactoUtenteCompletedEventHandler VerificaExistenciaTeleconsultaOutroUtilizadorContactoUtenteCompleted;
        
        public event VerificaExistenciaPatologiaUtenteCompletedEventHandler VerificaExistenciaPatologiaUtenteCompleted;
        
        public event VerificaExistenciaPatologiasUtenteCompletedEventHandler VerificaExistenciaPatologiasUtenteCompleted;
        
        public event ObterPatologiasIncompativeisCompletedEventHandler ObterPatologiasIncompativeisCompleted;
        
        public event InativarPatologiasIncompativeisCompletedEventHandler InativarPatologiasIncompativeisCompleted;
        
        public event ObterDSImagemDiagramaCorporalCompletedEventHandler ObterDSImagemDiagramaCorporalCompleted;
        
        public event ObterDSDiagramasCorporaisCompletedEventHandler ObterDSDiagramasCorporaisCompleted;
        
        public event ActualizarDSDiagramasCorporaisCompletedEventHandler ActualizarDSDiagramasCorporaisCompleted;
        
        public event ObterDSPatologiasUtentesCompletedEventHandler ObterDSPatologiasUtentesCompleted;
        
        public event GetPatologiasUtenteParaAssociarCompletedEventHandler GetPatologiasUtenteParaAssociarCompleted;
        
        /// <summary>
        /// The New-prefixed event is separate from ObterDSPatologiasUtentesCompleted. A handler
        /// attached to one receives nothing raised through the other.
        /// </summary>
        public event NewObterDSPatologiasUtentesCompletedEventHandler NewObterDSPatologiasUtentesCompleted;
        
        public event ObterDSPatologiasUtentesByPkCompletedEventHandler ObterDSPatologiasUtentesByPkCompleted;
        
        public event ActualizarDSHistoricoPatologiasPrescricoesUtenteCompletedEventHandler ActualizarDSHistoricoPatologiasPrescricoesUtenteCompleted;
        
        public event ObterDSHistoricoPatologiasPrescricoesUtenteCompletedEventHandler ObterDSHistoricoPatologiasPrescricoesUtenteCompleted;
        
        public event ObterDSPatologiasActivasUtentesCompletedEventHandler ObterDSPatologiasActivasUtentesCompleted;
        
        public event ObterPatologiasAtivasUtenteCompletedEventHandler ObterPatologiasAtivasUtenteCompleted;
        
        public event ObterPatologiaUtenteCompletedEventHandler ObterPatologiaUtenteCompleted;
        
        public event MappingPatientHealthProblemCompletedEventHandler MappingPatientHealthProblemCompleted;
        
        public event ActualizarPatologiasUtentesComplementarCompletedEventHandler ActualizarPatologiasUtentesComplementarCompleted;
        
        public event ActualizarPatologiasUtentesCompletedEventHandler ActualizarPatologiasUtentesCompleted;
        
        public event ActualizarPatologiasUtentesOutrosProblemasCompletedEventHandler ActualizarPatologiasUtentesOutrosProblemasCompleted;
        
        public event ExistemRegistosAssociadosAoProblemaSaudeCompletedEventHandler ExistemRegistosAssociadosAoProblemaSaudeCompleted;
        
        public event ActualizarPatologiasProfissionaisUtentesCompletedEventHandler ActualizarPatologiasProfissionaisUtentesCompleted;
        
        public event ObterDsPatologiasDeclaracaoObrigatoriaCompletedEventHandler ObterDsPatologiasDeclaracaoObrigatoriaCompleted;
        
        public event ObterDadosPatologiaDeclaracaoObrigatoriaCompletedEventHandler ObterDadosPatologiaDeclaracaoObrigatoriaCompleted;
        
        public event ActualizarDSPatologiasDeclaracaoObrigatoriaCompletedEventHandler ActualizarDSPatologiasDeclaracaoObrigatoriaCompleted;
        
        public event ObterDSAlergiasUtentesCompletedEventHandler ObterDSAlergiasUtentesCompleted;
        
        /// <summary>
        /// NewObterDSAlergiasUtentesCompleted and ObterDSAlergiasUtentesCompleted are independent
        /// events. Code that must react to both needs a handler on each.
        /// </summary>
        public event NewObterDSAlergiasUtentesCompletedEventHandler NewObterDSAlergiasUtentesCompleted;
        
        public event ObterDSAlergiasUtentesByPkCompletedEventHandler ObterDSAlergiasUtentesByPkCompleted;
        
        public event ActualizarAlergiasUtentesCompletedEventHandler ActualizarAlergiasUtentesCompleted;
        
        public event ObterDSActovalraLiosRastreioOncologicoCompletedEventHandler ObterDSActovalraLiosRastreioOncologicoCompleted;
        
        public event ActualizarDSActovalraLiosRastreioOncologicoCompletedEventHandler ActualizarDSActovalraLiosRastreioOncologicoCompleted;
        
        public event ObterDSBiometriasRastreioOncologicoCompletedEventHandler ObterDSBiometriasRastreioOncologicoCompleted;
        
        public event ActualizarDSBiometriasRastreioOncologicoCompletedEventHandler ActualizarDSBiometriasRastreioOncologicoCompleted;
        
        /// <summary>
        /// This is the last event declared in the block. The laboratory test operations that follow
        /// raise their own Completed events, which are not among the ones listed here.
        /// </summary>
        public event ObterDSEstadiamentosCompletedEventHandler ObterDSEstadiamentosCompleted;

        /// <summary>
        /// The attribute makes the call document/literal with Wrapped parameters. The request body
        /// is one element named after the operation, in the given request namespace, with the
        /// parameters as child elements. The response is unwrapped the same way, and the first
        /// string is sent as the SOAPAction.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetLaboratoryTests", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public LaboratoryTest[] GetLaboratoryTests() {
            // The argument array is empty because this operation takes no parameters. Invoke
            // matches its elements in order to the method's parameters.
            object[] results = this.Invoke("GetLaboratoryTests", new object[0]);
            // The return value comes back as element 0 of results. A null element casts to a null
            // array without error, while an object of any other type makes the cast throw
            // InvalidCastException.
            return ((LaboratoryTest[])(results[0]));
        }
        
        /// <summary>
        /// Because null is passed as user state, handlers see UserState as null. Callers running
        /// several overlapping calls cannot tell them apart through this overload.
        /// </summary>
        public void GetLaboratoryTestsAsync() {
            this.GetLaboratoryTestsAsync(null);
        }
        
        /// <summary>
        /// This overload starts the request and returns at once. Any result or error arrives later
        /// through GetLaboratoryTestsCompleted, not through a return value.
        /// </summary>
        public void GetLaboratoryTestsAsync(object userState) {
            // The callback delegate is created lazily and reused for every later call. The check
            // is unlocked, so two threads racing here may each build a delegate. Both wrap the
            // same OnGetLaboratoryTestsOperationCompleted method, so either yields the same
            // callback.
            if ((this.GetLaboratoryTestsOperationCompleted == null)) {
                this.GetLaboratoryTestsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLaboratoryTestsOperationCompleted);
            }
            // The cached callback and the caller's userState are handed to InvokeAsync together.
            // That state is what the callback later reads back as invokeArgs.UserState.
            this.InvokeAsync("GetLaboratoryTests", new object[0], this.GetLaboratoryTestsOperationCompleted, userState);
        }
        
        /// <summary>
        /// This callback receives the completion data as a plain object. It must be an
        /// InvokeCompletedEventArgs, or the cast inside throws InvalidCastException.
        /// </summary>
        private void OnGetLaboratoryTestsOperationCompleted(object arg) {
            // With no subscriber, the results and any Error are dropped without notice. A handler
            // must be attached by the time the call completes to observe either.
            if ((this.GetLaboratoryTestsCompleted != null)) {
                // The cast is done only after a subscriber has been found, so completions with no
                // handler skip the unpacking work entirely.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into the operation-specific
                // args. The sender is this client instance, so a handler shared by several clients
                // can tell which one finished.
                this.GetLaboratoryTestsCompleted(this, new GetLaboratoryTestsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The action string is split over two literals joined with +. Constant folding gives the
        /// attribute one complete action name, so a split in mid-word does not change the value
        /// sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetRequestRequisitionModelFrequentLabor" +
            "atoryTest", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RequestRequisitionModelFrequentLaboratoryTest GetRequestRequisitionModelFrequentLaboratoryTest(long pkAppUser) {
            // The long pkAppUser is boxed into the only argument slot. Under the Wrapped style it
            // is serialized as a child element named after the parameter inside the request
            // wrapper.
            object[] results = this.Invoke("GetRequestRequisitionModelFrequentLaboratoryTest", new object[] {
                        pkAppUser});
            // This operation returns a single object rather than an array. Element 0 is cast
            // straight to RequestRequisitionModelFrequentLaboratoryTest, and a null element
            // becomes a null result.
            return ((RequestRequisitionModelFrequentLaboratoryTest)(results[0]));
        }
        
        /// <summary>
        /// The key is passed on unchanged with null user state. Completion handlers therefore get
        /// no caller-supplied token to tell overlapping requests for different users apart.
        /// </summary>
        public void GetRequestRequisitionModelFrequentLaboratoryTestAsync(long pkAppUser) {
            this.GetRequestRequisitionModelFrequentLaboratoryTestAsync(pkAppUser, null);
        }
        
        /// <summary>
        /// To correlate a result with the pkAppUser that requested it, a caller can pass that key,
        /// or any object, as userState. The value comes back as UserState in the completion args.
        /// </summary>
        public void GetRequestRequisitionModelFrequentLaboratoryTestAsync(long pkAppUser, object userState) {
            // The callback field is filled on first use and kept for the client's lifetime. Later
            // async calls for this operation reuse the same delegate instead of allocating a new
            // one.
            if ((this.GetRequestRequisitionModelFrequentLaboratoryTestOperationCompleted == null)) {
                this.GetRequestRequisitionModelFrequentLaboratoryTestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRequestRequisitionModelFrequentLaboratoryTestOperationCompleted);
            }
            // The argument array built here must line up with the synchronous method's single long
            // parameter. Adding or reordering parameters means changing both arrays the same way.
            this.InvokeAsync("GetRequestRequisitionModelFrequentLaboratoryTest", new object[] {
                        pkAppUser}, this.GetRequestRequisitionModelFrequentLaboratoryTestOperationCompleted, userState);
        }
        
        /// <summary>
        /// This is invoked once per completed GetRequestRequisitionModelFrequentLaboratoryTest
        /// async call. It turns the generic completion data into the operation's typed event args.
        /// </summary>
        private void OnGetRequestRequisitionModelFrequentLaboratoryTestOperationCompleted(object arg) {
            // If nothing is subscribed when the call finishes, the outcome is discarded, including
            // a service fault reported through Error.
            if ((this.GetRequestRequisitionModelFrequentLaboratoryTestCompleted != null)) {
                // The arg is cast to InvokeCompletedEventArgs only when a handler exists. An
                // unexpected argument type would surface as InvalidCastException at this point.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The four completion values are passed through in order: results, error,
                // cancellation flag, user state. Handlers read the typed result from the specific
                // args class.
                this.GetRequestRequisitionModelFrequentLaboratoryTestCompleted(this, new GetRequestRequisitionModelFrequentLaboratoryTestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// As with the frequent-test operation, the action literal is split with + but forms one
        /// constant. The Literal and Wrapped settings put pkAppUser inside an operation-named
        /// wrapper element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetLaboratoryTestRequestRequisitionModel" +
            "s", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RequisitionModelItem[] GetLaboratoryTestRequestRequisitionModels(long pkAppUser) {
            // The user key is the operation's only argument. It is boxed into a one-element array
            // matching the method's parameter list.
            object[] results = this.Invoke("GetLaboratoryTestRequestRequisitionModels", new object[] {
                        pkAppUser});
            // The response's first element is cast to a RequisitionModelItem array. A null element
            // gives a null array, so callers should allow for null as well as an empty array.
            return ((RequisitionModelItem[])(results[0]));
        }
        
        /// <summary>
        /// Async variant of GetLaboratoryTestRequestRequisitionModels taking only the user key. Its
        /// result is delivered through a completion event rather than returned.
        /// </summary>
        public void GetLaboratoryTestRequestRequisitionModelsAsync(long pkAppUser) {
            // This delegates to the overload that takes a state object, passing null. The eventual
            // completion args will therefore carry a null UserState.
            this.GetLaboratoryTestRequestRequisitionModelsAsync(pkAppUser, null);
        }
    }
}
