/*
 * A SOAP client proxy partial that declares one completion event per asynchronous web operation
 * and implements three laboratory-test operations: the test list, a user's frequent-test
 * requisition model and a user's requisition models. Each operation comes in two forms. The
 * blocking form calls Invoke and casts the first element of the returned array. The Async form
 * calls InvokeAsync with a callback that is created once and then reused. When the call finishes,
 * that callback wraps the base class's InvokeCompletedEventArgs into an operation-specific args
 * object and raises the matching Completed event, if anyone subscribed.
 */
namespace GarvaTec.LegacyServices.ProcessoClinicoService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    
    public partial class ProcessoClinicoService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event ObterMotivosCancelamentoIntervencoesCompletedEventHandler ObterMotivosCancelamentoIntervencoesCompleted;
        
        /// <remarks/>
        public event ActualizarPatologiasOncologCompletedEventHandler ActualizarPatologiasOncologCompleted;
        
        /// <remarks/>
        public event ActualizarEstadiamentosCompletedEventHandler ActualizarEstadiamentosCompleted;
        
        /// <remarks/>
        public event VerificarRegrasCodificacaoPatologiasCompletedEventHandler VerificarRegrasCodificacaoPatologiasCompleted;
        
        /// <remarks/>
        public event ActivaPatologiasUtenteCompletedEventHandler ActivaPatologiasUtenteCompleted;
        
        /// <remarks/>
        public event InativaPatologiasUtenteCompletedEventHandler InativaPatologiasUtenteCompleted;
        
        /// <remarks/>
        public event CriarPatologiasUtenteCompletedEventHandler CriarPatologiasUtenteCompleted;
        
        /// <remarks/>
        public event GetSINANCompletedEventHandler GetSINANCompleted;
        
        /// <remarks/>
        public event ObterDSBaixasCompletedEventHandler ObterDSBaixasCompleted;
        
        /// <remarks/>
        public event ActualizarBaixasCompletedEventHandler ActualizarBaixasCompleted;
        
        /// <remarks/>
        public event ObterDSBaixasElectronicasCompletedEventHandler ObterDSBaixasElectronicasCompleted;
        
        /// <remarks/>
        public event ActualizarBaixasElectronicasCompletedEventHandler ActualizarBaixasElectronicasCompleted;
        
        /// <remarks/>
        public event EnviaBaixasElectronicasConectorCITCompletedEventHandler EnviaBaixasElectronicasConectorCITCompleted;
        
        /// <remarks/>
        public event ObterAntecedentesCompletedEventHandler ObterAntecedentesCompleted;
        
        /// <remarks/>
        public event ActualizarAntecedentesCompletedEventHandler ActualizarAntecedentesCompleted;
        
        /// <remarks/>
        public event ObterRegrasCompletedEventHandler ObterRegrasCompleted;
        
        /// <remarks/>
        public event ActualizarRegrasCompletedEventHandler ActualizarRegrasCompleted;
        
        /// <remarks/>
        public event ObterGenealogiaCompletedEventHandler ObterGenealogiaCompleted;
        
        /// <remarks/>
        public event MembrosEnvolvidosCompletedEventHandler MembrosEnvolvidosCompleted;
        
        /// <remarks/>
        public event PatologiasActivasCompletedEventHandler PatologiasActivasCompleted;
        
        /// <remarks/>
        public event CodigoPatologiasCompletedEventHandler CodigoPatologiasCompleted;
        
        /// <remarks/>
        public event PropagaAntecedentesTodosUtentesCompletedEventHandler PropagaAntecedentesTodosUtentesCompleted;
        
        /// <remarks/>
        public event PropagaAntecedentesCompletedEventHandler PropagaAntecedentesCompleted;
        
        /// <remarks/>
        public event ApagaRegraCompletedEventHandler ApagaRegraCompleted;
        
        /// <remarks/>
        public event ActualizaDependenciasRegrasCompletedEventHandler ActualizaDependenciasRegrasCompleted;
        
        /// <remarks/>
        public event GetDrugPrescriptionComplianceInfoCompletedEventHandler GetDrugPrescriptionComplianceInfoCompleted;
        
        /// <remarks/>
        public event GetInfoTratamentosCompletedEventHandler GetInfoTratamentosCompleted;
        
        /// <remarks/>
        public event ObterDadosRequisicoesElectronicasAnalisesCompletedEventHandler ObterDadosRequisicoesElectronicasAnalisesCompleted;
        
        /// <remarks/>
        public event ObterDadosRequisicoesElectronicasMCDTsCompletedEventHandler ObterDadosRequisicoesElectronicasMCDTsCompleted;
        
        /// <remarks/>
        public event ObterAutorizacaoPartilhaResultadosMCDTsCompletedEventHandler ObterAutorizacaoPartilhaResultadosMCDTsCompleted;
        
        /// <remarks/>
        public event ObterDescricaoProdutoCompletedEventHandler ObterDescricaoProdutoCompleted;
        
        /// <remarks/>
        public event ObterPkMedicamentoProdutoStocksCompletedEventHandler ObterPkMedicamentoProdutoStocksCompleted;
        
        /// <remarks/>
        public event InserirTarefaPedidoRequisicaoMCDTsCompletedEventHandler InserirTarefaPedidoRequisicaoMCDTsCompleted;
        
        /// <remarks/>
        public event InserirContactoIndirectoTarefaCompletedEventHandler InserirContactoIndirectoTarefaCompleted;
        
        /// <remarks/>
        public event GetBiometricTestMeasurementUnitsWithOrganizationDefaultsCompletedEventHandler GetBiometricTestMeasurementUnitsWithOrganizationDefaultsCompleted;
        
        /// <remarks/>
        public event GetBiometricTestMeasurementUnitsCompletedEventHandler GetBiometricTestMeasurementUnitsCompleted;
        
        /// <remarks/>
        public event GetBiometricTestNormalValuesCompletedEventHandler GetBiometricTestNormalValuesCompleted;
        
        /// <remarks/>
        public event SaveBiometricTestNormalValuesCompletedEventHandler SaveBiometricTestNormalValuesCompleted;
        
        /// <remarks/>
        public event GetBiometricTestLookupValuesCompletedEventHandler GetBiometricTestLookupValuesCompleted;
        
        /// <remarks/>
        public event GetAnalisesParaResultadosCompletedEventHandler GetAnalisesParaResultadosCompleted;
        
        /// <remarks/>
        public event GetAnalisesByModeloCompletedEventHandler GetAnalisesByModeloCompleted;
        
        /// <remarks/>
        public event RegistaResultadosAnalisesCompletedEventHandler RegistaResultadosAnalisesCompleted;
        
        /// <remarks/>
        public event AtualizaAnalisesDinamicasParaFichaUtenteCompletedEventHandler AtualizaAnalisesDinamicasParaFichaUtenteCompleted;
        
        /// <remarks/>
        public event DesassociarRequisicaoFichaEspecialidadeCompletedEventHandler DesassociarRequisicaoFichaEspecialidadeCompleted;
        
        /// <remarks/>
        public event ObtemAssociacaoRequisicaoFichasEspecialidadeCompletedEventHandler ObtemAssociacaoRequisicaoFichasEspecialidadeCompleted;
        
        /// <remarks/>
        public event ObtemAnalisesBiometriasParaFichaUtenteCompletedEventHandler ObtemAnalisesBiometriasParaFichaUtenteCompleted;
        
        /// <remarks/>
        public event ObtemBiometriasParaFichaUtenteCompletedEventHandler ObtemBiometriasParaFichaUtenteCompleted;
        
        /// <remarks/>
        public event ObtemAnalisesBiometriasParaFichaEspecialidadeCompletedEventHandler ObtemAnalisesBiometriasParaFichaEspecialidadeCompleted;
        
        /// <remarks/>
        public event ObterHistoricoRequisicoesUtenteCompletedEventHandler ObterHistoricoRequisicoesUtenteCompleted;
        
        /// <remarks/>
        public event ObterHistoricoRequisicoesCompletedEventHandler ObterHistoricoRequisicoesCompleted;
        
        /// <remarks/>
        public event AtualizarTranscricaoAnalisesUtenteCompletedEventHandler AtualizarTranscricaoAnalisesUtenteCompleted;
        
        /// <remarks/>
        public event GetHistoricoRequisicoesByPkRequestCompletedEventHandler GetHistoricoRequisicoesByPkRequestCompleted;
        
        /// <remarks/>
        public event AtualizarTranscricaoAnalisesUtenteCriarPendentesFaturacaoCompletedEventHandler AtualizarTranscricaoAnalisesUtenteCriarPendentesFaturacaoCompleted;
        
        /// <remarks/>
        public event AtualizarAnalisesTranscricaoAnalisesUtenteCompletedEventHandler AtualizarAnalisesTranscricaoAnalisesUtenteCompleted;
        
        /// <remarks/>
        public event GetLastClinicalParameterResultsForPrescriptionRecharacterizationCompletedEventHandler GetLastClinicalParameterResultsForPrescriptionRecharacterizationCompleted;
        
        /// <remarks/>
        public event GetLaboratoryTestResultsToStocksHeaderCompletedEventHandler GetLaboratoryTestResultsToStocksHeaderCompleted;
        
        /// <remarks/>
        public event GetLastPatientCreatinineValueCompletedEventHandler GetLastPatientCreatinineValueCompleted;
        
        /// <remarks/>
        public event SavePatientBiometricCreatinineDataCompletedEventHandler SavePatientBiometricCreatinineDataCompleted;
        
        /// <remarks/>
        public event GetBiometricValuesToStocksHeaderCompletedEventHandler GetBiometricValuesToStocksHeaderCompleted;
        
        /// <remarks/>
        public event ObterDSBiometriasCompletedEventHandler ObterDSBiometriasCompleted;
        
        /// <remarks/>
        public event ObterDSAnalisesDinamicasSimplesCompletedEventHandler ObterDSAnalisesDinamicasSimplesCompleted;
        
        /// <remarks/>
        public event ObterDSAnalisesDinamicasSimplesApagadasCompletedEventHandler ObterDSAnalisesDinamicasSimplesApagadasCompleted;
        
        /// <remarks/>
        public event ObterDSAnalisesDinamicasCompletedEventHandler ObterDSAnalisesDinamicasCompleted;
        
        /// <remarks/>
        public event ApagaRequisicaoAnalisesCompletedEventHandler ApagaRequisicaoAnalisesCompleted;
        
        /// <remarks/>
        public event AnularRequisicoesAnalisesCompletedEventHandler AnularRequisicoesAnalisesCompleted;
        
        /// <remarks/>
        public event GetActiveAllergyCompletedEventHandler GetActiveAllergyCompleted;
        
        /// <remarks/>
        public event ActualizarDSAnalisesDinamicasCompletedEventHandler ActualizarDSAnalisesDinamicasCompleted;
        
        /// <remarks/>
        public event ObterDSValoresNormaisCompletedEventHandler ObterDSValoresNormaisCompleted;
        
        /// <remarks/>
        public event ActualizarDSValoresNormaisCompletedEventHandler ActualizarDSValoresNormaisCompleted;
        
        /// <remarks/>
        public event ObterRequisicoesAnalisesMCDTsCompletedEventHandler ObterRequisicoesAnalisesMCDTsCompleted;
        
        /// <remarks/>
        public event ObterDSAnalisesDasBiometriasCompletedEventHandler ObterDSAnalisesDasBiometriasCompleted;
        
        /// <remarks/>
        public event ObterDSBiometriasEnfermagemCompletedEventHandler ObterDSBiometriasEnfermagemCompleted;
        
        /// <remarks/>
        public event ObterDSBiometriasEnfermagemAgrupadorCompletedEventHandler ObterDSBiometriasEnfermagemAgrupadorCompleted;
        
        /// <remarks/>
        public event ActualizarBiometriasCompletedEventHandler ActualizarBiometriasCompleted;
        
        /// <remarks/>
        public event ActualizarAnalisesDasBiometriasCompletedEventHandler ActualizarAnalisesDasBiometriasCompleted;
        
        /// <remarks/>
        public event ObterDSMapaBiometriasCompletedEventHandler ObterDSMapaBiometriasCompleted;
        
        /// <remarks/>
        public event ActualizarMapaBiometriasCompletedEventHandler ActualizarMapaBiometriasCompleted;
        
        /// <remarks/>
        public event ObterDSRequisicoesEAnalisesCompletedEventHandler ObterDSRequisicoesEAnalisesCompleted;
        
        /// <remarks/>
        public event ActualizarDSRequisicoesEAnalisesCompletedEventHandler ActualizarDSRequisicoesEAnalisesCompleted;
        
        /// <remarks/>
        public event ObterPesoAlturaUltimaBiometriaCompletedEventHandler ObterPesoAlturaUltimaBiometriaCompleted;
        
        /// <remarks/>
        public event GetLaboratoryTestRequestsToCancelCompletedEventHandler GetLaboratoryTestRequestsToCancelCompleted;
        
        /// <remarks/>
        public event ObterGuiasPendentesPorUtentePessoaDestinoCompletedEventHandler ObterGuiasPendentesPorUtentePessoaDestinoCompleted;
        
        /// <remarks/>
        public event ObterDSReferenciacaoCompletedEventHandler ObterDSReferenciacaoCompleted;
        
        /// <remarks/>
        public event ExistemGuiasPendentesCompletedEventHandler ExistemGuiasPendentesCompleted;
        
        /// <remarks/>
        public event VerificaNumeroReferenciacoesEspecialidadeCompletedEventHandler VerificaNumeroReferenciacoesEspecialidadeCompleted;
        
        /// <remarks/>
        public event LogPatientInformationAccessDetailCompletedEventHandler LogPatientInformationAccessDetailCompleted;
        
        /// <remarks/>
        public event ObterDSDestinatarioSubSistemasCompletedEventHandler ObterDSDestinatarioSubSistemasCompleted;
        
        /// <remarks/>
        public event GetLocaisPrestadoresDisponiveisCompletedEventHandler GetLocaisPrestadoresDisponiveisCompleted;
        
        /// <remarks/>
        public event GetLocaisPrestadoresAtovalraLiosCompletedEventHandler GetLocaisPrestadoresAtovalraLiosCompleted;
        
        /// <remarks/>
        public event ObterDSReferenciacaoPorContactoCompletedEventHandler ObterDSReferenciacaoPorContactoCompleted;
        
        /// <remarks/>
        public event ActualizarReferenciacaoCompletedEventHandler ActualizarReferenciacaoCompleted;
        
        /// <remarks/>
        public event ActualizarReferenciacaoCTHCompletedEventHandler ActualizarReferenciacaoCTHCompleted;
        
        /// <remarks/>
        public event ObterDadosEntidadeGuiaConsultaUtenteCompletedEventHandler ObterDadosEntidadeGuiaConsultaUtenteCompleted;
        
        /// <remarks/>
        public event ObterInfoComplementarGuiaConsultaUtenteCompletedEventHandler ObterInfoComplementarGuiaConsultaUtenteCompleted;
        
        /// <remarks/>
        public event ActualizarReferenciacaoAdministrativoCompletedEventHandler ActualizarReferenciacaoAdministrativoCompleted;
        
        /// <remarks/>
        public event CancelarTarefaInseridaAdministrativoCompletedEventHandler CancelarTarefaInseridaAdministrativoCompleted;
        
        /// <remarks/>
        public event ActualizarReferenciacaoOnDeleteCompletedEventHandler ActualizarReferenciacaoOnDeleteCompleted;
        
        /// <remarks/>
        public event ActualizarTextoResultadoReferenciacaoCompletedEventHandler ActualizarTextoResultadoReferenciacaoCompleted;
        
        /// <remarks/>
        public event ValidaPlanoSaudeEmissaoGuiaConsultaCompletedEventHandler ValidaPlanoSaudeEmissaoGuiaConsultaCompleted;
        
        /// <remarks/>
        public event ObterDSCartaEnvioCompletedEventHandler ObterDSCartaEnvioCompleted;
        
        /// <remarks/>
        public event ActualizarReferenciacaoConcluidaCompletedEventHandler ActualizarReferenciacaoConcluidaCompleted;
        
        /// <remarks/>
        public event ActualizaContactoAgendadoReferenciacaoCompletedEventHandler ActualizaContactoAgendadoReferenciacaoCompleted;
        
        /// <remarks/>
        public event SetMarcacaoReferenciacaoByMarcacaoCompletedEventHandler SetMarcacaoReferenciacaoByMarcacaoCompleted;
        
        /// <remarks/>
        public event SetMarcacaoReferenciacaoCompletedEventHandler SetMarcacaoReferenciacaoCompleted;
        
        /// <remarks/>
        public event ActualizaPropriedadesReferenciacaoCompletedEventHandler ActualizaPropriedadesReferenciacaoCompleted;
        
        /// <remarks/>
        public event ObterMetodosUtilizadosCompletedEventHandler ObterMetodosUtilizadosCompleted;
        
        /// <remarks/>
        public event ActualizarMetodosCompletedEventHandler ActualizarMetodosCompleted;
        
        /// <remarks/>
        public event ObterCalculosRiscoCompletedEventHandler ObterCalculosRiscoCompleted;
        
        /// <remarks/>
        public event ActualizarCalculoRiscoCompletedEventHandler ActualizarCalculoRiscoCompleted;
        
        /// <remarks/>
        public event ObterCalculosRiscoSimpleCompletedEventHandler ObterCalculosRiscoSimpleCompleted;
        
        /// <remarks/>
        public event ObterMetodosFornecidosCompletedEventHandler ObterMetodosFornecidosCompleted;
        
        /// <remarks/>
        public event ActualizarMetodosFornecidosCompletedEventHandler ActualizarMetodosFornecidosCompleted;
        
        /// <remarks/>
        public event ObterHistoriaGinecologicaCompletedEventHandler ObterHistoriaGinecologicaCompleted;
        
        /// <remarks/>
        public event ActualizarHistoriaGinecologicaCompletedEventHandler ActualizarHistoriaGinecologicaCompleted;
        
        /// <remarks/>
        public event DevolveConsultasMedifUtenteCompletedEventHandler DevolveConsultasMedifUtenteCompleted;
        
        /// <remarks/>
        public event ActualizarConsultasMedifUtenteCompletedEventHandler ActualizarConsultasMedifUtenteCompleted;
        
        /// <remarks/>
        public event DevolveMedicamentosFornecidosCompletedEventHandler DevolveMedicamentosFornecidosCompleted;
        
        /// <remarks/>
        public event ActualizarMedicamentosFornecidosUtenteCompletedEventHandler ActualizarMedicamentosFornecidosUtenteCompleted;
        
        /// <remarks/>
        public event ApagarDevolucoesMedicamentosFornecidosCompletedEventHandler ApagarDevolucoesMedicamentosFornecidosCompleted;
        
        /// <remarks/>
        public event ActualizarDevolucoesMedicamentosFornecidosUtenteCompletedEventHandler ActualizarDevolucoesMedicamentosFornecidosUtenteCompleted;
        
        /// <remarks/>
        public event DevolveLimitacoesUtenteCompletedEventHandler DevolveLimitacoesUtenteCompleted;
        
        /// <remarks/>
        public event ActualizarLimitacoesUtenteCompletedEventHandler ActualizarLimitacoesUtenteCompleted;
        
        /// <remarks/>
        public event ObterDSContactosUtentesCompletedEventHandler ObterDSContactosUtentesCompleted;
        
        /// <remarks/>
        public event VerificaContactoCompletedEventHandler VerificaContactoCompleted;
        
        /// <remarks/>
        public event VerificaContactoSistemaPlanoSaudeCompletedEventHandler VerificaContactoSistemaPlanoSaudeCompleted;
        
        /// <remarks/>
        public event GetActiveClinicalEpisodesCompletedEventHandler GetActiveClinicalEpisodesCompleted;
        
        /// <remarks/>
        public event GetOrCreatePatientEncounterCompletedEventHandler GetOrCreatePatientEncounterCompleted;
        
        /// <remarks/>
        public event InserePatologiaCompletedEventHandler InserePatologiaCompleted;
        
        /// <remarks/>
        public event DevolveActosEnfermagemPorContactoCompletedEventHandler DevolveActosEnfermagemPorContactoCompleted;
        
        /// <remarks/>
        public event DevolveEducacaoEnsinoPorContactoCompletedEventHandler DevolveEducacaoEnsinoPorContactoCompleted;
        
        /// <remarks/>
        public event DevolveUtentesPlanoTrabalhoCompletedEventHandler DevolveUtentesPlanoTrabalhoCompleted;
        
        /// <remarks/>
        public event DevolveUtentesPlanoTrabalhoAppleCompletedEventHandler DevolveUtentesPlanoTrabalhoAppleCompleted;
        
        /// <remarks/>
        public event actualizaMedicamentoPreparadoCompletedEventHandler actualizaMedicamentoPreparadoCompleted;
        
        /// <remarks/>
        public event DevolveMedicamentosPreparacaoTerapeuticaCompletedEventHandler DevolveMedicamentosPreparacaoTerapeuticaCompleted;
        
        /// <remarks/>
        public event DevolveUtentesParaPreparacaoTerapeuticaCompletedEventHandler DevolveUtentesParaPreparacaoTerapeuticaCompleted;
        
        /// <remarks/>
        public event DevolvePlanificacoesPlanoCuidadosNextStepCompletedEventHandler DevolvePlanificacoesPlanoCuidadosNextStepCompleted;
        
        /// <remarks/>
        public event DevolvePlanificacoesPlanoCuidadosInStepsCompletedEventHandler DevolvePlanificacoesPlanoCuidadosInStepsCompleted;
        
        /// <remarks/>
        public event DevolvePlanificacoesPlanoCuidadosComCircuitoMedicamentoInStepsCompletedEventHandler DevolvePlanificacoesPlanoCuidadosComCircuitoMedicamentoInStepsCompleted;
        
        /// <remarks/>
        public event DevolvePlanificacoesPlanoCuidadosCompletedEventHandler DevolvePlanificacoesPlanoCuidadosCompleted;
        
        /// <remarks/>
        public event DevolvePlanificacoesPlanoCuidadosComCircuitoMedicamentoCompletedEventHandler DevolvePlanificacoesPlanoCuidadosComCircuitoMedicamentoCompleted;
        
        /// <remarks/>
        public event GetCarePlanPatientsFilterCompletedEventHandler GetCarePlanPatientsFilterCompleted;
        
        /// <remarks/>
        public event GetPatientNursingPrescriptionEpisodeByEncounterCompletedEventHandler GetPatientNursingPrescriptionEpisodeByEncounterCompleted;
        
        /// <remarks/>
        public event GetPrescriptionClinicalEpisodeInfoCompletedEventHandler GetPrescriptionClinicalEpisodeInfoCompleted;
        
        /// <remarks/>
        public event totalIntervencoesSOSCompletedEventHandler totalIntervencoesSOSCompleted;
        
        /// <remarks/>
        public event DevolveInfoTooltipAmbulatorioCompletedEventHandler DevolveInfoTooltipAmbulatorioCompleted;
        
        /// <remarks/>
        public event DevolveRecolhaProdutosAnaliseCompletedEventHandler DevolveRecolhaProdutosAnaliseCompleted;
        
        /// <remarks/>
        public event ValidateTherapeuticAttitudeCompletedEventHandler ValidateTherapeuticAttitudeCompleted;
        
        /// <remarks/>
        public event GetCancelationTextToCarePlanCompletedEventHandler GetCancelationTextToCarePlanCompleted;
        
        /// <remarks/>
        public event ChangeInterventionTimeListCompletedEventHandler ChangeInterventionTimeListCompleted;
        
        /// <remarks/>
        public event ChangeInterventionTimeCompletedEventHandler ChangeInterventionTimeCompleted;
        
        /// <remarks/>
        public event ObterDSFiltroPlanoCuidadosCompletedEventHandler ObterDSFiltroPlanoCuidadosCompleted;
        
        /// <remarks/>
        public event GetTotalSchedulesToCancelCompletedEventHandler GetTotalSchedulesToCancelCompleted;
        
        /// <remarks/>
        public event GetTotalPrescripitonsToCancelWithoutEndCompletedEventHandler GetTotalPrescripitonsToCancelWithoutEndCompleted;
        
        /// <remarks/>
        public event ActualizarDSFiltroPlanoCuidadosCompletedEventHandler ActualizarDSFiltroPlanoCuidadosCompleted;
        
        /// <remarks/>
        public event ObterUtentesPlanificacoesRealizacoesMultiplasMedicamentosCompletedEventHandler ObterUtentesPlanificacoesRealizacoesMultiplasMedicamentosCompleted;
        
        /// <remarks/>
        public event ObterPlanificacoesRealizacoesMultiplasMedicamentosCompletedEventHandler ObterPlanificacoesRealizacoesMultiplasMedicamentosCompleted;
        
        /// <remarks/>
        public event DevolvePlanificacoesMapaCuidadosCompletedEventHandler DevolvePlanificacoesMapaCuidadosCompleted;
        
        /// <remarks/>
        public event DevolvePlanificacoesTurnosCompletedEventHandler DevolvePlanificacoesTurnosCompleted;
        
        /// <remarks/>
        public event DevolvePlanificacoesAppleCompletedEventHandler DevolvePlanificacoesAppleCompleted;
        
        /// <remarks/>
        public event DevolvePlanificacoesCompletedEventHandler DevolvePlanificacoesCompleted;
        
        /// <remarks/>
        public event GetNursingPrescriptionObservationsCompletedEventHandler GetNursingPrescriptionObservationsCompleted;
        
        /// <remarks/>
        public event DevolvePrescricaoPorPkEpisodioCompletedEventHandler DevolvePrescricaoPorPkEpisodioCompleted;
        
        /// <remarks/>
        public event DevolvePlanificacoesParaImpressaoCompletedEventHandler DevolvePlanificacoesParaImpressaoCompleted;
        
        /// <remarks/>
        public event DevolveDSAgendarPlanificacoesCompletedEventHandler DevolveDSAgendarPlanificacoesCompleted;
        
        /// <remarks/>
        public event DevolveDataSetAuxiliarDsAgendarPlanificacoesCompletedEventHandler DevolveDataSetAuxiliarDsAgendarPlanificacoesCompleted;
        
        /// <remarks/>
        public event DevolveLocalAtualUtenteCompletedEventHandler DevolveLocalAtualUtenteCompleted;
        
        /// <remarks/>
        public event ObterDSPatoligiasSimpleCompletedEventHandler ObterDSPatoligiasSimpleCompleted;
        
        /// <remarks/>
        public event VerificaExclusaoUtenteCompletedEventHandler VerificaExclusaoUtenteCompleted;
        
        /// <remarks/>
        public event InativarExclusaoUtenteCompletedEventHandler InativarExclusaoUtenteCompleted;
        
        /// <remarks/>
        public event AtivarExclusaoUtenteCompletedEventHandler AtivarExclusaoUtenteCompleted;
        
        /// <remarks/>
        public event VerificaEpisodioAssociadoCompletedEventHandler VerificaEpisodioAssociadoCompleted;
        
        /// <remarks/>
        public event ObterDSParticipacaoDoencaProfissionalCompletedEventHandler ObterDSParticipacaoDoencaProfissionalCompleted;
        
        /// <remarks/>
        public event AlterarRelevanciaPatologiaUtenteCompletedEventHandler AlterarRelevanciaPatologiaUtenteCompleted;
        
        /// <remarks/>
        public event VerificaExistenciaTeleconsultaOutroUtilizadorContactoUtenteCompletedEventHandler VerificaExistenciaTeleconsultaOutroUtilizadorContactoUtenteCompleted;
        
        /// <remarks/>
        public event VerificaExistenciaPatologiaUtenteCompletedEventHandler VerificaExistenciaPatologiaUtenteCompleted;
        
        /// <remarks/>
        public event VerificaExistenciaPatologiasUtenteCompletedEventHandler VerificaExistenciaPatologiasUtenteCompleted;
        
        /// <remarks/>
        public event ObterPatologiasIncompativeisCompletedEventHandler ObterPatologiasIncompativeisCompleted;
        
        /// <remarks/>
        public event InativarPatologiasIncompativeisCompletedEventHandler InativarPatologiasIncompativeisCompleted;
        
        /// <remarks/>
        public event ObterDSImagemDiagramaCorporalCompletedEventHandler ObterDSImagemDiagramaCorporalCompleted;
        
        /// <remarks/>
        public event ObterDSDiagramasCorporaisCompletedEventHandler ObterDSDiagramasCorporaisCompleted;
        
        /// <remarks/>
        public event ActualizarDSDiagramasCorporaisCompletedEventHandler ActualizarDSDiagramasCorporaisCompleted;
        
        /// <remarks/>
        public event ObterDSPatologiasUtentesCompletedEventHandler ObterDSPatologiasUtentesCompleted;
        
        /// <remarks/>
        public event GetPatologiasUtenteParaAssociarCompletedEventHandler GetPatologiasUtenteParaAssociarCompleted;
        
        /// <remarks/>
        public event NewObterDSPatologiasUtentesCompletedEventHandler NewObterDSPatologiasUtentesCompleted;
        
        /// <remarks/>
        public event ObterDSPatologiasUtentesByPkCompletedEventHandler ObterDSPatologiasUtentesByPkCompleted;
        
        /// <remarks/>
        public event ActualizarDSHistoricoPatologiasPrescricoesUtenteCompletedEventHandler ActualizarDSHistoricoPatologiasPrescricoesUtenteCompleted;
        
        /// <remarks/>
        public event ObterDSHistoricoPatologiasPrescricoesUtenteCompletedEventHandler ObterDSHistoricoPatologiasPrescricoesUtenteCompleted;
        
        /// <remarks/>
        public event ObterDSPatologiasActivasUtentesCompletedEventHandler ObterDSPatologiasActivasUtentesCompleted;
        
        /// <remarks/>
        public event ObterPatologiasAtivasUtenteCompletedEventHandler ObterPatologiasAtivasUtenteCompleted;
        
        /// <remarks/>
        public event ObterPatologiaUtenteCompletedEventHandler ObterPatologiaUtenteCompleted;
        
        /// <remarks/>
        public event MappingPatientHealthProblemCompletedEventHandler MappingPatientHealthProblemCompleted;
        
        /// <remarks/>
        public event ActualizarPatologiasUtentesComplementarCompletedEventHandler ActualizarPatologiasUtentesComplementarCompleted;
        
        /// <remarks/>
        public event ActualizarPatologiasUtentesCompletedEventHandler ActualizarPatologiasUtentesCompleted;
        
        /// <remarks/>
        public event ActualizarPatologiasUtentesOutrosProblemasCompletedEventHandler ActualizarPatologiasUtentesOutrosProblemasCompleted;
        
        /// <remarks/>
        public event ExistemRegistosAssociadosAoProblemaSaudeCompletedEventHandler ExistemRegistosAssociadosAoProblemaSaudeCompleted;
        
        /// <remarks/>
        public event ActualizarPatologiasProfissionaisUtentesCompletedEventHandler ActualizarPatologiasProfissionaisUtentesCompleted;
        
        /// <remarks/>
        public event ObterDsPatologiasDeclaracaoObrigatoriaCompletedEventHandler ObterDsPatologiasDeclaracaoObrigatoriaCompleted;
        
        /// <remarks/>
        public event ObterDadosPatologiaDeclaracaoObrigatoriaCompletedEventHandler ObterDadosPatologiaDeclaracaoObrigatoriaCompleted;
        
        /// <remarks/>
        public event ActualizarDSPatologiasDeclaracaoObrigatoriaCompletedEventHandler ActualizarDSPatologiasDeclaracaoObrigatoriaCompleted;
        
        /// <remarks/>
        public event ObterDSAlergiasUtentesCompletedEventHandler ObterDSAlergiasUtentesCompleted;
        
        /// <remarks/>
        public event NewObterDSAlergiasUtentesCompletedEventHandler NewObterDSAlergiasUtentesCompleted;
        
        /// <remarks/>
        public event ObterDSAlergiasUtentesByPkCompletedEventHandler ObterDSAlergiasUtentesByPkCompleted;
        
        /// <remarks/>
        public event ActualizarAlergiasUtentesCompletedEventHandler ActualizarAlergiasUtentesCompleted;
        
        /// <remarks/>
        public event ObterDSActovalraLiosRastreioOncologicoCompletedEventHandler ObterDSActovalraLiosRastreioOncologicoCompleted;
        
        /// <remarks/>
        public event ActualizarDSActovalraLiosRastreioOncologicoCompletedEventHandler ActualizarDSActovalraLiosRastreioOncologicoCompleted;
        
        /// <remarks/>
        public event ObterDSBiometriasRastreioOncologicoCompletedEventHandler ObterDSBiometriasRastreioOncologicoCompleted;
        
        /// <remarks/>
        public event ActualizarDSBiometriasRastreioOncologicoCompletedEventHandler ActualizarDSBiometriasRastreioOncologicoCompleted;
        
        /// <remarks/>
        public event ObterDSEstadiamentosCompletedEventHandler ObterDSEstadiamentosCompleted;

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetLaboratoryTests", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public LaboratoryTest[] GetLaboratoryTests() {
            // The string passed to Invoke must be the name of a method on this proxy that carries
            // SoapDocumentMethodAttribute, because the base class looks up the SOAP action,
            // namespaces and return type from that method's metadata. An empty object array is
            // sent because the operation takes no parameters, so the wrapped request body holds
            // only the operation element. A SOAP fault from the server surfaces here as a
            // SoapException and a transport failure as a WebException, both thrown to the caller.
            object[] results = this.Invoke("GetLaboratoryTests", new object[0]);
            // Invoke returns the return value at index 0, followed by any out parameters; this
            // operation has none, so the array has one element. The cast turns a null deserialized
            // value into a null array rather than throwing, so callers must handle null as well as
            // an empty array.
            return ((LaboratoryTest[])(results[0]));
        }
        
        /// <remarks/>
        public void GetLaboratoryTestsAsync() {
            // Forwards with a null user state, so a completion handler receives UserState as null
            // and cannot tell overlapping calls made through this overload apart.
            this.GetLaboratoryTestsAsync(null);
        }
        
        /// <remarks/>
        public void GetLaboratoryTestsAsync(object userState) {
            // The completion delegate is built lazily on the first asynchronous call and kept, so
            // later calls reuse the same SendOrPostCallback instead of allocating a new one each
            // time.
            if ((this.GetLaboratoryTestsOperationCompleted == null)) {
                // The callback points at the private handler below; the base class posts it
                // through the synchronization context captured when InvokeAsync is called, so in a
                // UI application the event is raised on the thread that started the call.
                this.GetLaboratoryTestsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLaboratoryTestsOperationCompleted);
            }
            // InvokeAsync returns immediately and the outcome is only observable through the
            // callback. userState is passed through unchanged and comes back as UserState in the
            // event args; it is also the value CancelAsync takes to cancel this particular call.
            this.InvokeAsync("GetLaboratoryTests", new object[0], this.GetLaboratoryTestsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the base class's completion object as a plain object, which is why it is cast
        /// to InvokeCompletedEventArgs before use.
        /// </summary>
        private void OnGetLaboratoryTestsOperationCompleted(object arg) {
            // When nothing has subscribed to GetLaboratoryTestsCompleted, the result, any error
            // and the cancellation flag are all discarded and the caller gets no notice that the
            // call ended.
            if ((this.GetLaboratoryTestsCompleted != null)) {
                // The argument always comes from InvokeAsync in this class, which supplies an
                // InvokeCompletedEventArgs, so this cast holds for every completion routed here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // All four parts of the completion are copied into the typed args: Results holds
                // the deserialized response array, Error holds any exception the call raised, and
                // Cancelled marks a call stopped by CancelAsync. A subscriber should check Error
                // and Cancelled before reading the result.
                this.GetLaboratoryTestsCompleted(this, new GetLaboratoryTestsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetRequestRequisitionModelFrequentLaborat" +
            "oryTest", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RequestRequisitionModelFrequentLaboratoryTest GetRequestRequisitionModelFrequentLaboratoryTest(long pkAppUser) {
            // pkAppUser is the only parameter, and under the wrapped literal style it is
            // serialized as a child element named after the method parameter inside the request
            // element. The SOAP action comes from the two string pieces in the attribute above,
            // which concatenate into a single action value.
            object[] results = this.Invoke("GetRequestRequisitionModelFrequentLaboratoryTest", new object[] {
                        pkAppUser});
            // Index 0 holds the deserialized return object. If the response element is empty the
            // cast yields null, so callers cannot assume a model object is always returned.
            return ((RequestRequisitionModelFrequentLaboratoryTest)(results[0]));
        }
        
        /// <remarks/>
        public void GetRequestRequisitionModelFrequentLaboratoryTestAsync(long pkAppUser) {
            // Passes a null user state; use the two-argument overload when several calls for
            // different users may be pending at once and the handler must match each result to its
            // request.
            this.GetRequestRequisitionModelFrequentLaboratoryTestAsync(pkAppUser, null);
        }
        
        /// <remarks/>
        public void GetRequestRequisitionModelFrequentLaboratoryTestAsync(long pkAppUser, object userState) {
            // Same lazy one-time creation of the completion delegate as for GetLaboratoryTests,
            // here kept in this operation's own field so the two operations never share a
            // callback.
            if ((this.GetRequestRequisitionModelFrequentLaboratoryTestOperationCompleted == null)) {
                // Binds the handler below, which raises
                // GetRequestRequisitionModelFrequentLaboratoryTestCompleted; the base class
                // invokes it once per call, with the call's own completion data.
                this.GetRequestRequisitionModelFrequentLaboratoryTestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRequestRequisitionModelFrequentLaboratoryTestOperationCompleted);
            }
            // The parameter array order must match the method signature above, because the base
            // class maps the values to the request's parameter elements by position. For example,
            // a call with pkAppUser equal to 42 and userState set to some object sends one request
            // carrying 42 and later raises the Completed event with that same object as UserState.
            this.InvokeAsync("GetRequestRequisitionModelFrequentLaboratoryTest", new object[] {
                        pkAppUser}, this.GetRequestRequisitionModelFrequentLaboratoryTestOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per completed asynchronous request, whether it succeeded, failed or was
        /// cancelled.
        /// </summary>
        private void OnGetRequestRequisitionModelFrequentLaboratoryTestOperationCompleted(object arg) {
            // Without a subscriber the completion is dropped, including any exception recorded in
            // Error, so a failed call started through the Async methods goes unnoticed unless a
            // handler is attached before it completes.
            if ((this.GetRequestRequisitionModelFrequentLaboratoryTestCompleted != null)) {
                // The cast relies on InvokeAsync always delivering an InvokeCompletedEventArgs to
                // callbacks registered through it.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the untyped results in the operation-specific args type so the subscriber
                // can read a typed result. Error and Cancelled are forwarded as they stand, so a
                // handler should inspect them before trusting the result.
                this.GetRequestRequisitionModelFrequentLaboratoryTestCompleted(this, new GetRequestRequisitionModelFrequentLaboratoryTestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinico/GetLaboratoryTestRequestRequisitionModel" +
            "s", RequestNamespace="http://www.garvatec.net/processoclinico/", ResponseNamespace="http://www.garvatec.net/processoclinico/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RequisitionModelItem[] GetLaboratoryTestRequestRequisitionModels(long pkAppUser) {
            // Uses the same single-parameter request shape as the frequent-test operation. Only
            // the operation name differs, and it selects both the SOAP action and the expected
            // response type from this method's attribute.
            object[] results = this.Invoke("GetLaboratoryTestRequestRequisitionModels", new object[] {
                        pkAppUser});
            // The first result element is cast to an array of RequisitionModelItem. As with the
            // other operations, a null value passes through the cast unchanged, so an empty or
            // missing response reaches the caller as null rather than as an empty array.
            return ((RequisitionModelItem[])(results[0]));
        }
        
        /// <remarks/>
        public void GetLaboratoryTestRequestRequisitionModelsAsync(long pkAppUser) {
            // Starts the call with a null user state by forwarding to the overload that also takes
            // userState.
            this.GetLaboratoryTestRequestRequisitionModelsAsync(pkAppUser, null);
        }
    }
}
