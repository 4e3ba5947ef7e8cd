/*
 * Extends the SOAP client class with public completion events for many remote operations of the
 * clinical process service, and adds the UpdatePrescriberNotes operation in one blocking and two
 * non-blocking forms. In every form the caller's DataSet is wrapped as the only element of an
 * object array and handed to the inherited invoke machinery under the operation name
 * "UpdatePrescriberNotes". The blocking form waits for the reply and turns its first value into a
 * bool. The non-blocking forms share one lazily created completion callback held on the instance,
 * pass an optional caller state along with the request, and return before the reply arrives.
 * Warning 1591, which reports public members that have no XML documentation, is turned off here
 * for the many undocumented public members and restored at the end of the file.
 */
#pragma warning disable 1591

namespace GarvaTec.LegacyServices.ProcessoClinicoBService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;


    /// <remarks/>
#pragma warning disable 1591
    
    public partial class ProcessoClinicoBServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {
        
        /// <remarks/>
        public event ActualizarResultadosPlanoIndividualIntegradoUtenteCompletedEventHandler ActualizarResultadosPlanoIndividualIntegradoUtenteCompleted;
        /// <remarks/>
        public event ActualizarPlanoIndividualIntegradoUtenteCompletedEventHandler ActualizarPlanoIndividualIntegradoUtenteCompleted;
        /// <remarks/>
        public event ActualizarProfissionaisPlanoIndividualIntegradoUtenteCompletedEventHandler ActualizarProfissionaisPlanoIndividualIntegradoUtenteCompleted;
        /// <remarks/>
        public event ActualizarDetalhePlanoIndividualIntegradoUtenteCompletedEventHandler ActualizarDetalhePlanoIndividualIntegradoUtenteCompleted;
        /// <remarks/>
        public event DuplicarPlanoIndividualIntegradoUtenteCompletedEventHandler DuplicarPlanoIndividualIntegradoUtenteCompleted;
        /// <remarks/>
        public event ObterDSInternamentosListaUtentesComAltaCompletedEventHandler ObterDSInternamentosListaUtentesComAltaCompleted;
        /// <remarks/>
        public event ValidaAnosInfoClinicaIntCompletedEventHandler ValidaAnosInfoClinicaIntCompleted;
        /// <remarks/>
        public event ObterMesesUtenteInternadoByAnoCompletedEventHandler ObterMesesUtenteInternadoByAnoCompleted;
        /// <remarks/>
        public event ObterDSDetalheUtenteInternadoPeriodoAnteriorCompletedEventHandler ObterDSDetalheUtenteInternadoPeriodoAnteriorCompleted;
        /// <remarks/>
        public event ObterDSDetalheUtenteInternadoCompletedEventHandler ObterDSDetalheUtenteInternadoCompleted;
        /// <remarks/>
        public event ActualizarInformacoesClinicasInternamentoCompletedEventHandler ActualizarInformacoesClinicasInternamentoCompleted;
        /// <remarks/>
        public event ObterInformacoesClinicasInternamentoCompletedEventHandler ObterInformacoesClinicasInternamentoCompleted;
        /// <remarks/>
        public event ObterGrausIndependenciaCompletedEventHandler ObterGrausIndependenciaCompleted;
        /// <remarks/>
        public event ObterGrausIndependenciaPordataCompletedEventHandler ObterGrausIndependenciaPordataCompleted;
        /// <remarks/>
        public event ActualizaKatzCompletedEventHandler ActualizaKatzCompleted;
        /// <remarks/>
        public event ActualizaLawtonCompletedEventHandler ActualizaLawtonCompleted;
        /// <remarks/>
        public event ObterDSInternamentosUtentesCompletedEventHandler ObterDSInternamentosUtentesCompleted;
        /// <remarks/>
        public event ObterDSInternamentosUtentesByPkCompletedEventHandler ObterDSInternamentosUtentesByPkCompleted;
        /// <remarks/>
        public event DevolveInternamentoAtivoCompletedEventHandler DevolveInternamentoAtivoCompleted;
        /// <remarks/>
        public event ObterDSReservasCamasCompletedEventHandler ObterDSReservasCamasCompleted;
        /// <remarks/>
        public event ActualizarReservasCamasCompletedEventHandler ActualizarReservasCamasCompleted;
        /// <remarks/>
        public event ObterDSPlanificacaoTurnosInternamentoCompletedEventHandler ObterDSPlanificacaoTurnosInternamentoCompleted;
        /// <remarks/>
        public event ActualizarDSPlanificacaoTurnosInternamentoCompletedEventHandler ActualizarDSPlanificacaoTurnosInternamentoCompleted;
        /// <remarks/>
        public event ObterDSEspolioInternamentoUtentesCompletedEventHandler ObterDSEspolioInternamentoUtentesCompleted;
        /// <remarks/>
        public event ActualizarDSEspolioInternamentoUtentesCompletedEventHandler ActualizarDSEspolioInternamentoUtentesCompleted;
        /// <remarks/>
        public event ObterDSAvaliacaoEstadoUtenteCompletedEventHandler ObterDSAvaliacaoEstadoUtenteCompleted;
        /// <remarks/>
        public event ObterDSAvaliacaoTodosEstadoUtenteCompletedEventHandler ObterDSAvaliacaoTodosEstadoUtenteCompleted;
        /// <remarks/>
        public event ObterDSAvaliacaoTodosEstadoUtenteByDataCompletedEventHandler ObterDSAvaliacaoTodosEstadoUtenteByDataCompleted;
        /// <remarks/>
        public event ObterDSAvaliacaoEstadoUtenteAmbulatorioCompletedEventHandler ObterDSAvaliacaoEstadoUtenteAmbulatorioCompleted;
        /// <remarks/>
        public event ObterDSAvaliacaoEstadoUtenteSaudeOcupacionalCompletedEventHandler ObterDSAvaliacaoEstadoUtenteSaudeOcupacionalCompleted;
        /// <remarks/>
        public event ObterDSAvaliacaoEstadoFamiliaAmbulatorioCompletedEventHandler ObterDSAvaliacaoEstadoFamiliaAmbulatorioCompleted;
        /// <remarks/>
        public event ActualizarDSAvaliacaoEstadoUtenteCompletedEventHandler ActualizarDSAvaliacaoEstadoUtenteCompleted;
        /// <remarks/>
        public event ActualizarDSAvaliacaoEstadoUtenteLogCompletedEventHandler ActualizarDSAvaliacaoEstadoUtenteLogCompleted;
        /// <remarks/>
        public event ActualizarLocalizacaoReservasCompletedEventHandler ActualizarLocalizacaoReservasCompleted;
        /// <remarks/>
        public event GravarDSAvaliacoesIndependenciaUtentesCompletedEventHandler GravarDSAvaliacoesIndependenciaUtentesCompleted;
        /// <remarks/>
        public event ObterDSAvaliacoesIndependenciaUtentesPorInternamentoCompletedEventHandler ObterDSAvaliacoesIndependenciaUtentesPorInternamentoCompleted;
        /// <remarks/>
        public event ObterDSAvaliacoesIndependenciaUtentesCompletedEventHandler ObterDSAvaliacoesIndependenciaUtentesCompleted;
        /// <remarks/>
        public event ProcurarCamaCompletedEventHandler ProcurarCamaCompleted;
        /// <remarks/>
        public event ObterDSPrescricoesEnfermagemUtentesCompletedEventHandler ObterDSPrescricoesEnfermagemUtentesCompleted;
        /// <remarks/>
        public event VerifyAndCreateTreatmentsScheduleByAppointentCopyPasteCompletedEventHandler VerifyAndCreateTreatmentsScheduleByAppointentCopyPasteCompleted;
        /// <remarks/>
        public event ActualizarDSPrescricoesEnfermagemUtentesCompletedEventHandler ActualizarDSPrescricoesEnfermagemUtentesCompleted;
        /// <remarks/>
        public event ValidatesExistenceInterventionsByEpisodeCompletedEventHandler ValidatesExistenceInterventionsByEpisodeCompleted;
        /// <remarks/>
        public event ActualizarLogReceitasEmitidasOnAfterDeleteCompletedEventHandler ActualizarLogReceitasEmitidasOnAfterDeleteCompleted;
        /// <remarks/>
        public event ObterDSPlanificacaoPrescricoesEnfermagemUtentesCompletedEventHandler ObterDSPlanificacaoPrescricoesEnfermagemUtentesCompleted;
        /// <remarks/>
        public event ActualizarDSPlanificacaoPrescricoesEnfermagemUtentesCompletedEventHandler ActualizarDSPlanificacaoPrescricoesEnfermagemUtentesCompleted;
        /// <remarks/>
        public event GetAccessibleInpatientLocationsCompletedEventHandler GetAccessibleInpatientLocationsCompleted;
        /// <remarks/>
        public event GetInpatientMapCompletedEventHandler GetInpatientMapCompleted;
        /// <remarks/>
        public event GetInpatientRoomCompletedEventHandler GetInpatientRoomCompleted;
        /// <remarks/>
        public event ObterDSMapaInternamentosCompletedEventHandler ObterDSMapaInternamentosCompleted;
        /// <remarks/>
        public event ObterDSMedicacaoSOSCompletedEventHandler ObterDSMedicacaoSOSCompleted;
        /// <remarks/>
        public event AdicionarProdutosConsumidosCompletedEventHandler AdicionarProdutosConsumidosCompleted;
        /// <remarks/>
        public event ObterPreviewConsumosCompletedEventHandler ObterPreviewConsumosCompleted;
        /// <remarks/>
        public event ActualizarPreviewConsumosCompletedEventHandler ActualizarPreviewConsumosCompleted;
        /// <remarks/>
        public event ObterPreviewMedicacaoCompletedEventHandler ObterPreviewMedicacaoCompleted;
        /// <remarks/>
        public event ActualizarPreviewMedicacaoCompletedEventHandler ActualizarPreviewMedicacaoCompleted;
        /// <remarks/>
        public event ObterPreviewActosEnfermagemCompletedEventHandler ObterPreviewActosEnfermagemCompleted;
        /// <remarks/>
        public event ObterDadosRelatorioInternamentoCompletedEventHandler ObterDadosRelatorioInternamentoCompleted;
        /// <remarks/>
        public event GetProdutoSolventesCompletedEventHandler GetProdutoSolventesCompleted;
        /// <remarks/>
        public event GetProductUnitCompletedEventHandler GetProductUnitCompleted;
        /// <remarks/>
        public event GetPrescriptionProductUnitCompletedEventHandler GetPrescriptionProductUnitCompleted;
        /// <remarks/>
        public event GravarDSSinistroCompletedEventHandler GravarDSSinistroCompleted;
        /// <remarks/>
        public event GravarDSSinistradosCompletedEventHandler GravarDSSinistradosCompleted;
        /// <remarks/>
        public event GravarDSLesoesUtentesCompletedEventHandler GravarDSLesoesUtentesCompleted;
        /// <remarks/>
        public event ObterDSSinistrosCompletedEventHandler ObterDSSinistrosCompleted;
        /// <remarks/>
        public event ObterDSExameMedicoDesportivoCompletedEventHandler ObterDSExameMedicoDesportivoCompleted;
        /// <remarks/>
        public event ActualizarDSExameMedicoDesportivoCompletedEventHandler ActualizarDSExameMedicoDesportivoCompleted;
        /// <remarks/>
        public event ObterDSRealizarExamesMedicoDesportivosCompletedEventHandler ObterDSRealizarExamesMedicoDesportivosCompleted;
        /// <remarks/>
        public event GetSportsMedicalExaminationStateCompletedEventHandler GetSportsMedicalExaminationStateCompleted;
        /// <remarks/>
        public event ObterDSFichasFertilidadeUtentesCompletedEventHandler ObterDSFichasFertilidadeUtentesCompleted;
        /// <remarks/>
        public event ActualizarDSFichasFertilidadeUtentesCompletedEventHandler ActualizarDSFichasFertilidadeUtentesCompleted;
        /// <remarks/>
        public event ObterDSResumoClinicoFertilidadeCompletedEventHandler ObterDSResumoClinicoFertilidadeCompleted;
        /// <remarks/>
        public event ObterTratamentosICSIFertilidadeCompletedEventHandler ObterTratamentosICSIFertilidadeCompleted;
        /// <remarks/>
        public event ObterEpisodiosTratamentosICSIFertilidadeCompletedEventHandler ObterEpisodiosTratamentosICSIFertilidadeCompleted;
        /// <remarks/>
        public event ActualizarTratamentosICSIFertilidadeCompletedEventHandler ActualizarTratamentosICSIFertilidadeCompleted;
        /// <remarks/>
        public event ActualizarEpisodiosICSIFertilidadeCompletedEventHandler ActualizarEpisodiosICSIFertilidadeCompleted;
        /// <remarks/>
        public event ActualizarEcografiasICSIFertilidadeCompletedEventHandler ActualizarEcografiasICSIFertilidadeCompleted;
        /// <remarks/>
        public event ObterFoliculosEcografiasICSIFertilidadeCompletedEventHandler ObterFoliculosEcografiasICSIFertilidadeCompleted;
        /// <remarks/>
        public event ActualizarFoliculosEcografiasICSIFertilidadeCompletedEventHandler ActualizarFoliculosEcografiasICSIFertilidadeCompleted;
        /// <remarks/>
        public event ObterContactosFertilidadeCompletedEventHandler ObterContactosFertilidadeCompleted;
        /// <remarks/>
        public event ActualizarContactosFertilidadeCompletedEventHandler ActualizarContactosFertilidadeCompleted;
        /// <remarks/>
        public event ObterAspiracaoFolicularICSIFertilidadeCompletedEventHandler ObterAspiracaoFolicularICSIFertilidadeCompleted;
        /// <remarks/>
        public event ActualizarAspiracaoFolicularICSIFertilidadeCompletedEventHandler ActualizarAspiracaoFolicularICSIFertilidadeCompleted;
        /// <remarks/>
        public event ObterBiopsiaTesticularICSIFertilidadeCompletedEventHandler ObterBiopsiaTesticularICSIFertilidadeCompleted;
        /// <remarks/>
        public event ActualizarBiopsiaTesticularICSIFertilidadeCompletedEventHandler ActualizarBiopsiaTesticularICSIFertilidadeCompleted;
        /// <remarks/>
        public event ObterLaboratorioEspermaICSIFertilidadeCompletedEventHandler ObterLaboratorioEspermaICSIFertilidadeCompleted;
        /// <remarks/>
        public event ActualizarLaboratorioEspermaICSIFertilidadeCompletedEventHandler ActualizarLaboratorioEspermaICSIFertilidadeCompleted;
        /// <remarks/>
        public event ActualizarLaboratorioOvocitosICSIFertilidadeCompletedEventHandler ActualizarLaboratorioOvocitosICSIFertilidadeCompleted;
        /// <remarks/>
        public event ObterLaboratorioOvocitosICSIFertilidadeCompletedEventHandler ObterLaboratorioOvocitosICSIFertilidadeCompleted;
        /// <remarks/>
        public event ObterEmbrioesLaboratorioFertilidadeCompletedEventHandler ObterEmbrioesLaboratorioFertilidadeCompleted;
        /// <remarks/>
        public event ActualizarEmbrioesLaboratorioFertilidadeCompletedEventHandler ActualizarEmbrioesLaboratorioFertilidadeCompleted;
        /// <remarks/>
        public event ObterEmbrioesD1CompletedEventHandler ObterEmbrioesD1Completed;
        /// <remarks/>
        public event ActualizarEmbrioesD1CompletedEventHandler ActualizarEmbrioesD1Completed;
        /// <remarks/>
        public event ObterEmbrioesD2D3CompletedEventHandler ObterEmbrioesD2D3Completed;
        /// <remarks/>
        public event ActualizarEmbrioesD2D3CompletedEventHandler ActualizarEmbrioesD2D3Completed;
        /// <remarks/>
        public event ObterEmbrioesD4CompletedEventHandler ObterEmbrioesD4Completed;
        /// <remarks/>
        public event ActualizarEmbrioesD4CompletedEventHandler ActualizarEmbrioesD4Completed;
        /// <remarks/>
        public event ObterEmbrioesD5CompletedEventHandler ObterEmbrioesD5Completed;
        /// <remarks/>
        public event ActualizarEmbrioesD5CompletedEventHandler ActualizarEmbrioesD5Completed;
        /// <remarks/>
        public event DevolveEmbrioesCriopreservadosCompletedEventHandler DevolveEmbrioesCriopreservadosCompleted;
        /// <remarks/>
        public event ObterTratamentosFertilidadeIIUCompletedEventHandler ObterTratamentosFertilidadeIIUCompleted;
        /// <remarks/>
        public event ActualizarTratamentosFertilidadeIIUCompletedEventHandler ActualizarTratamentosFertilidadeIIUCompleted;
        /// <remarks/>
        public event ObterEstruturaCriopreservacaoCompletedEventHandler ObterEstruturaCriopreservacaoCompleted;
        /// <remarks/>
        public event ObterEstruturaCriopreservacaoFertilidadeCompletedEventHandler ObterEstruturaCriopreservacaoFertilidadeCompleted;
        /// <remarks/>
        public event ActualizarEstruturaCriopreservacaoCompletedEventHandler ActualizarEstruturaCriopreservacaoCompleted;
        /// <remarks/>
        public event ObterTratamentoGravidezFertilidadeCompletedEventHandler ObterTratamentoGravidezFertilidadeCompleted;
        /// <remarks/>
        public event ActualizarTratatamentoGravidezFertilidadeCompletedEventHandler ActualizarTratatamentoGravidezFertilidadeCompleted;
        /// <remarks/>
        public event ObterTransferenciasFertilidadeCompletedEventHandler ObterTransferenciasFertilidadeCompleted;
        /// <remarks/>
        public event ActualizarTransferenciasFertilidadeCompletedEventHandler ActualizarTransferenciasFertilidadeCompleted;
        /// <remarks/>
        public event ObterDSRegistosConfidenciaisCompletedEventHandler ObterDSRegistosConfidenciaisCompleted;
        /// <remarks/>
        public event ActualizarDSEmbrioesTECCompletedEventHandler ActualizarDSEmbrioesTECCompleted;
        /// <remarks/>
        public event ObterDSEmbrioesTECCompletedEventHandler ObterDSEmbrioesTECCompleted;
        /// <remarks/>
        public event ObterDSEmbrioesTECParaTransferenciaCompletedEventHandler ObterDSEmbrioesTECParaTransferenciaCompleted;
        /// <remarks/>
        public event ObterDSPrimeirasConsultasCessacaoTabagicaCompletedEventHandler ObterDSPrimeirasConsultasCessacaoTabagicaCompleted;
        /// <remarks/>
        public event ObterIntervencaoBreveCessacaoTabagicaCompletedEventHandler ObterIntervencaoBreveCessacaoTabagicaCompleted;
        /// <remarks/>
        public event ActualizarIntervencaoBreveCessacaoTabagicaCompletedEventHandler ActualizarIntervencaoBreveCessacaoTabagicaCompleted;
        /// <remarks/>
        public event ActualizarDSPrimeirasConsultasCessacaoTabagicaCompletedEventHandler ActualizarDSPrimeirasConsultasCessacaoTabagicaCompleted;
        /// <remarks/>
        public event ActualizarDSPrimeirasConsultasCessacaoTabagicaMotivosRecaidaCompletedEventHandler ActualizarDSPrimeirasConsultasCessacaoTabagicaMotivosRecaidaCompleted;
        /// <remarks/>
        public event ActualizarDSPrimeirasConsultasCessacaoTabagicaSintomasCompletedEventHandler ActualizarDSPrimeirasConsultasCessacaoTabagicaSintomasCompleted;
        /// <remarks/>
        public event ObterDataTableSessoesGruposActividadesCompletedEventHandler ObterDataTableSessoesGruposActividadesCompleted;
        /// <remarks/>
        public event ObterDataTableSessoesGruposActividadesComPropriedadesCompletedEventHandler ObterDataTableSessoesGruposActividadesComPropriedadesCompleted;
        /// <remarks/>
        public event ObterDataTableSessoesGruposActividadesComObservacoesCompletedEventHandler ObterDataTableSessoesGruposActividadesComObservacoesCompleted;
        /// <remarks/>
        public event ObterDataTableProfissionaisSessaoGrupoActividadeCompletedEventHandler ObterDataTableProfissionaisSessaoGrupoActividadeCompleted;
        /// <remarks/>
        public event ObterDataTablePresencasSessaoGrupoActividadeCompletedEventHandler ObterDataTablePresencasSessaoGrupoActividadeCompleted;
        /// <remarks/>
        public event ActualizarDadosGlobaisSessoesGruposActividadesCompletedEventHandler ActualizarDadosGlobaisSessoesGruposActividadesCompleted;
        /// <remarks/>
        public event ActualizarSessaoGruposActividadesCompletedEventHandler ActualizarSessaoGruposActividadesCompleted;
        /// <remarks/>
        public event ActualizarProfissionaisSessoesGruposActividadesCompletedEventHandler ActualizarProfissionaisSessoesGruposActividadesCompleted;
        /// <remarks/>
        public event ActualizarPresencasSessaoGruposActividadesCompletedEventHandler ActualizarPresencasSessaoGruposActividadesCompleted;
        /// <remarks/>
        public event GetNursingInterventionsDelayedCompletedEventHandler GetNursingInterventionsDelayedCompleted;
        /// <remarks/>
        public event GetDelayedNursingInterventionsCountCompletedEventHandler GetDelayedNursingInterventionsCountCompleted;
        /// <remarks/>
        public event GetIntervencoesPrescricaoCompletedEventHandler GetIntervencoesPrescricaoCompleted;
        /// <remarks/>
        public event ObterDSFormulariosAvaliacoesCompletedEventHandler ObterDSFormulariosAvaliacoesCompleted;
        /// <remarks/>
        public event ActualizarDSFormulariosAvaliacoesCompletedEventHandler ActualizarDSFormulariosAvaliacoesCompleted;
        /// <remarks/>
        public event ValidaAcordoAtoClinicoCompletedEventHandler ValidaAcordoAtoClinicoCompleted;
        /// <remarks/>
        public event ObterDSPlanosFacturacaoUtentesCompletedEventHandler ObterDSPlanosFacturacaoUtentesCompleted;
        /// <remarks/>
        public event ActualizarDSPlanosFacturacaoUtentesCompletedEventHandler ActualizarDSPlanosFacturacaoUtentesCompleted;
        /// <remarks/>
        public event ObterDSPlanosFacturacaoUtentesPorInternamentoCompletedEventHandler ObterDSPlanosFacturacaoUtentesPorInternamentoCompleted;
        /// <remarks/>
        public event ObterDataTablePlanosFacturacaoUtentesPorUtenteCompletedEventHandler ObterDataTablePlanosFacturacaoUtentesPorUtenteCompleted;
        /// <remarks/>
        public event ObterDataTableActosPlanosFacturacaoUtentesPorPlanoFacturacaoUtenteCompletedEventHandler ObterDataTableActosPlanosFacturacaoUtentesPorPlanoFacturacaoUtenteCompleted;
        /// <remarks/>
        public event ActualizarPlanosFacturacaoInternamentoUtentesCompletedEventHandler ActualizarPlanosFacturacaoInternamentoUtentesCompleted;
        /// <remarks/>
        public event ActualizarDSPlanosFacturacaoUtentesComLogCompletedEventHandler ActualizarDSPlanosFacturacaoUtentesComLogCompleted;
        /// <remarks/>
        public event ActualizarDSPeriodosPlanosFacturacaoUtentesComLogCompletedEventHandler ActualizarDSPeriodosPlanosFacturacaoUtentesComLogCompleted;
        /// <remarks/>
        public event ActualizarDSPrecoAtovalraLiosPlanosFacturacaoUtentesComLogCompletedEventHandler ActualizarDSPrecoAtovalraLiosPlanosFacturacaoUtentesComLogCompleted;
        /// <remarks/>
        public event ActualizarDSObterActosMedicosEDetalhesCompletedEventHandler ActualizarDSObterActosMedicosEDetalhesCompleted;
        /// <remarks/>
        public event ActualizarDSObterActosMedicosCompletedEventHandler ActualizarDSObterActosMedicosCompleted;
        /// <remarks/>
        public event ActualizarDSFacturacaoConsumosEstomatologiaCompletedEventHandler ActualizarDSFacturacaoConsumosEstomatologiaCompleted;
        /// <remarks/>
        public event ActualizarDSFacturacaoActosEstomatologiaCompletedEventHandler ActualizarDSFacturacaoActosEstomatologiaCompleted;
        /// <remarks/>
        public event Actos_Medicos_Gera_Ficheiro_Alteracao_DadosCompletedEventHandler Actos_Medicos_Gera_Ficheiro_Alteracao_DadosCompleted;
        /// <remarks/>
        public event ActualizarDecomposicaoActoClinicoUtentesCompletedEventHandler ActualizarDecomposicaoActoClinicoUtentesCompleted;
        /// <remarks/>
        public event GetLegendaProgramasSaudeUtenteCompletedEventHandler GetLegendaProgramasSaudeUtenteCompleted;
        /// <remarks/>
        public event ObterProgramaSaudeUtentesCompletedEventHandler ObterProgramaSaudeUtentesCompleted;
        /// <remarks/>
        public event ActualizarProgramaSaudeUtentesCompletedEventHandler ActualizarProgramaSaudeUtentesCompleted;
        /// <remarks/>
        public event ActualizarConsumosActosMedicosCompletedEventHandler ActualizarConsumosActosMedicosCompleted;
        /// <remarks/>
        public event ActualizaDevolveConsumovalraLiosCompletedEventHandler ActualizaDevolveConsumovalraLiosCompleted;
        /// <remarks/>
        public event ActualizarConsumosActosMedicosComCriacaoConsumoParaFaturacaoCompletedEventHandler ActualizarConsumosActosMedicosComCriacaoConsumoParaFaturacaoCompleted;
        /// <remarks/>
        public event ObterDSObterActosMedicosCredenciaisCompletedEventHandler ObterDSObterActosMedicosCredenciaisCompleted;
        /// <remarks/>
        public event ApagaResultadosActovalraLiosCompletedEventHandler ApagaResultadosActovalraLiosCompleted;
        /// <remarks/>
        public event GravaResultadosActovalraLiosCompletedEventHandler GravaResultadosActovalraLiosCompleted;
        /// <remarks/>
        public event GetResultadoActoClinicoCompletedEventHandler GetResultadoActoClinicoCompleted;
        /// <remarks/>
        public event ObterResultadosActovalraLiosCompletedEventHandler ObterResultadosActovalraLiosCompleted;
        /// <remarks/>
        public event ImportarAtosMedicosUtenteRequisitadosCompletedEventHandler ImportarAtosMedicosUtenteRequisitadosCompleted;
        /// <remarks/>
        public event ImportarAtoMedicoUtenteRequisitadoCompletedEventHandler ImportarAtoMedicoUtenteRequisitadoCompleted;
        /// <remarks/>
        public event ObterDSObterActosMedicosCompletedEventHandler ObterDSObterActosMedicosCompleted;
        /// <remarks/>
        public event ObterDSObterActosMedicosComEstadoGuiaCompletedEventHandler ObterDSObterActosMedicosComEstadoGuiaCompleted;
        /// <remarks/>
        public event ApagarActovalraLiosMedicamentosFornecidosCompletedEventHandler ApagarActovalraLiosMedicamentosFornecidosCompleted;
        /// <remarks/>
        public event ActualizarQuantidadeActovalraLiosMedicamentosFornecidosCompletedEventHandler ActualizarQuantidadeActovalraLiosMedicamentosFornecidosCompleted;
        /// <remarks/>
        public event GetSoapByPatientDataCompletedEventHandler GetSoapByPatientDataCompleted;
        /// <remarks/>
        public event ObterDSContactoUtenteSimplesCompletedEventHandler ObterDSContactoUtenteSimplesCompleted;
        /// <remarks/>
        public event ObterDSContactoUtenteSimplesPorContactoCompletedEventHandler ObterDSContactoUtenteSimplesPorContactoCompleted;
        /// <remarks/>
        public event ObterDSContactoUtenteSimplesPorEpisodioUrgenciaAbertoCompletedEventHandler ObterDSContactoUtenteSimplesPorEpisodioUrgenciaAbertoCompleted;
        /// <remarks/>
        public event ObterDSContactoUtenteSimplesPorPkEpisodioUrgenciaCompletedEventHandler ObterDSContactoUtenteSimplesPorPkEpisodioUrgenciaCompleted;
        /// <remarks/>
        public event GravarDSContactoUtenteSimplesCompletedEventHandler GravarDSContactoUtenteSimplesCompleted;
        /// <remarks/>
        public event CheckClinicalFileRulesUsingDSContactoUtenteCompletedEventHandler CheckClinicalFileRulesUsingDSContactoUtenteCompleted;
        /// <remarks/>
        public event CheckClinicalFileRulesCompletedEventHandler CheckClinicalFileRulesCompleted;
        /// <remarks/>
        public event GetPkContactoCompletedEventHandler GetPkContactoCompleted;
        /// <remarks/>
        public event AdicionarEditarSOAPCompletedEventHandler AdicionarEditarSOAPCompleted;
        /// <remarks/>
        public event AdicionarSOAPCompletedEventHandler AdicionarSOAPCompleted;
        /// <remarks/>
        public event ObterDSContactoUtenteSOAPCompletedEventHandler ObterDSContactoUtenteSOAPCompleted;
        /// <remarks/>
        public event NewAdicionarContactoSOAPCompletedEventHandler NewAdicionarContactoSOAPCompleted;
        /// <remarks/>
        public event AdicionarContactoViaSOAPCompletedEventHandler AdicionarContactoViaSOAPCompleted;
        /// <remarks/>
        public event AdicionarContactoCompletedEventHandler AdicionarContactoCompleted;
        /// <remarks/>
        public event AdicionarContactoMarcacaoCompletedEventHandler AdicionarContactoMarcacaoCompleted;
        /// <remarks/>
        public event ObterDSContactoUtenteCompletedEventHandler ObterDSContactoUtenteCompleted;
        /// <remarks/>
        public event ObtemAlturaUtenteCompletedEventHandler ObtemAlturaUtenteCompleted;
        /// <remarks/>
        public event VerificarMedicoFamiliaCompletedEventHandler VerificarMedicoFamiliaCompleted;
        /// <remarks/>
        public event GravarDSContactoUtenteCompletedEventHandler GravarDSContactoUtenteCompleted;
        /// <remarks/>
        public event RefrescarPrescricaoBiometriasSOAPCompletedEventHandler RefrescarPrescricaoBiometriasSOAPCompleted;
        /// <remarks/>
        public event RefrescarEpisodiosSOAPCompletedEventHandler RefrescarEpisodiosSOAPCompleted;
        /// <remarks/>
        public event RefrescarProblemasSOAPCompletedEventHandler RefrescarProblemasSOAPCompleted;
        /// <remarks/>
        public event RefrescarActovalraLiosSOAPCompletedEventHandler RefrescarActovalraLiosSOAPCompleted;
        /// <remarks/>
        public event ObterEstadoPresencaMarcacaoContactoCompletedEventHandler ObterEstadoPresencaMarcacaoContactoCompleted;
        /// <remarks/>
        public event ObterEstadoPresencaMarcacaoContactoBCompletedEventHandler ObterEstadoPresencaMarcacaoContactoBCompleted;
        /// <remarks/>
        public event ActualizarEstadoPresencaMarcacaoContactoCompletedEventHandler ActualizarEstadoPresencaMarcacaoContactoCompleted;
        /// <remarks/>
        public event ObterListaAnalisesDePerfisCompletedEventHandler ObterListaAnalisesDePerfisCompleted;
        /// <remarks/>
        public event ObterListaAnalisesRequisitadasCompletedEventHandler ObterListaAnalisesRequisitadasCompleted;
        /// <remarks/>
        public event ObterListaAnalisesCResultadosCompletedEventHandler ObterListaAnalisesCResultadosCompleted;
        /// <remarks/>
        public event ObterDSDecomposicaoActoClinicoCompletedEventHandler ObterDSDecomposicaoActoClinicoCompleted;
        /// <remarks/>
        public event ObterDSDecomposicaoActoClinicoUtenteCompletedEventHandler ObterDSDecomposicaoActoClinicoUtenteCompleted;
        /// <remarks/>
        public event SPGetClinicalProceduresDecompositionsByInvoiceDetailPkCompletedEventHandler SPGetClinicalProceduresDecompositionsByInvoiceDetailPkCompleted;
        /// <remarks/>
        public event ObterDSDecomposicaoActoClinicoUtentePorFacturaCompletedEventHandler ObterDSDecomposicaoActoClinicoUtentePorFacturaCompleted;
        /// <remarks/>
        public event ActualizarDecomposicaoActovalraLiosUtentesCompletedEventHandler ActualizarDecomposicaoActovalraLiosUtentesCompleted;
        /// <remarks/>
        public event ObterDSDecomposicaoActoClinicoProfissionalCompletedEventHandler ObterDSDecomposicaoActoClinicoProfissionalCompleted;
        /// <remarks/>
        public event UpdateIntravenousInfusionCompletedEventHandler UpdateIntravenousInfusionCompleted;
        /// <remarks/>
        public event CheckAuthorizedProductsCompletedEventHandler CheckAuthorizedProductsCompleted;
        /// <remarks/>
        public event AvailableInfusionsCompletedEventHandler AvailableInfusionsCompleted;
        /// <remarks/>
        public event GetAuthorizedProductsCompletedEventHandler GetAuthorizedProductsCompleted;
        /// <remarks/>
        public event GetIntravenousInfusionByPkOrganizationCompletedEventHandler GetIntravenousInfusionByPkOrganizationCompleted;
        /// <remarks/>
        public event GetIntravenousInfusionByPkUserAndOrganizationCompletedEventHandler GetIntravenousInfusionByPkUserAndOrganizationCompleted;
        /// <remarks/>
        public event DeleteIntravenousInfusionByPkCompletedEventHandler DeleteIntravenousInfusionByPkCompleted;
        /// <remarks/>
        public event GetIntravenousInfusionByListCompletedEventHandler GetIntravenousInfusionByListCompleted;
        /// <remarks/>
        public event GetIntravenousInfusionByPkCompletedEventHandler GetIntravenousInfusionByPkCompleted;
        /// <remarks/>
        public event GetInpatientLocalizationCompletedEventHandler GetInpatientLocalizationCompleted;
        /// <remarks/>
        public event ObterAreasInternamentoCompletedEventHandler ObterAreasInternamentoCompleted;
        /// <remarks/>
        public event GetDSLastAvaliationCompletedEventHandler GetDSLastAvaliationCompleted;
        /// <remarks/>
        public event ObterAreasInternamentoPorUnidadeCompletedEventHandler ObterAreasInternamentoPorUnidadeCompleted;
        /// <remarks/>
        public event ObterFarmacosParaConferenciaCompletedEventHandler ObterFarmacosParaConferenciaCompleted;
        /// <remarks/>
        public event ActualizarConferenciaFarmacosCompletedEventHandler ActualizarConferenciaFarmacosCompleted;
        /// <remarks/>
        public event ObterFarmacosParaNaoConformidadesCompletedEventHandler ObterFarmacosParaNaoConformidadesCompleted;
        /// <remarks/>
        public event ActualizarFarmacosNaoConformidadesCompletedEventHandler ActualizarFarmacosNaoConformidadesCompleted;
        /// <remarks/>
        public event ObterDSintervencoesUtenteCompletedEventHandler ObterDSintervencoesUtenteCompleted;
        /// <remarks/>
        public event ActualizarIntervencoesUtentesMapaCuidadosCompletedEventHandler ActualizarIntervencoesUtentesMapaCuidadosCompleted;
        /// <remarks/>
        public event ObterDSNotasOcorrenciasByAreaInternamentoCompletedEventHandler ObterDSNotasOcorrenciasByAreaInternamentoCompleted;
        /// <remarks/>
        public event ObterDSAltasInternamentosUtentesCompletedEventHandler ObterDSAltasInternamentosUtentesCompleted;
        /// <remarks/>
        public event ObterDSBalancoHidricoCompletedEventHandler ObterDSBalancoHidricoCompleted;
        /// <remarks/>
        public event ActualizarDSBalancoHidricoCompletedEventHandler ActualizarDSBalancoHidricoCompleted;
        /// <remarks/>
        public event ActualizarDSNotasOcorrenciasCompletedEventHandler ActualizarDSNotasOcorrenciasCompleted;
        /// <remarks/>
        public event ActualizarDSAltasInternamentosUtentesCompletedEventHandler ActualizarDSAltasInternamentosUtentesCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/processoclinicob/UpdatePrescriberNotes", RequestNamespace="http://www.garvatec.net/processoclinicob/", ResponseNamespace="http://www.garvatec.net/processoclinicob/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdatePrescriberNotes(System.Data.DataSet dsNursingPrescriptionObservations) {
            // Sends the request and blocks until the reply is read. The name string matches this
            // method's own name, and the one-element array carries the DataSet as the single
            // wrapped request part. This follows the document/literal, wrapped style and the
            // action URI declared in the attribute above the method. The array must keep the same
            // order as the method's parameters. A caller that passes a null DataSet still sends a
            // request, because the array itself is never null.
            object[] results = this.Invoke("UpdatePrescriberNotes", new object[] {
                        dsNursingPrescriptionObservations});
            // The reply's values come back in an object array, and the first element is the
            // service's boolean answer. The element is unboxed with a direct cast, so a reply
            // whose first value is not a bool ends the call with an InvalidCastException. A null
            // first value ends it with a NullReferenceException instead of returning false. For
            // example, a reply carrying true yields results = { true }, and the method returns
            // true.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void UpdatePrescriberNotesAsync(System.Data.DataSet dsNursingPrescriptionObservations) {
            // Delegates to the two-argument overload with a null user state, so the completion
            // callback receives null as its state. A caller that starts several updates at once
            // and needs to match each completion to its request should use the overload below with
            // a distinct state object per call.
            this.UpdatePrescriberNotesAsync(dsNursingPrescriptionObservations, null);
        }
        
        /// <remarks/>
        public void UpdatePrescriberNotesAsync(System.Data.DataSet dsNursingPrescriptionObservations, object userState) {
            // The completion delegate is created only on the first asynchronous call made through
            // this instance. Later calls find the field already set and reuse the same delegate
            // rather than allocating a new one for every request. Every call, whether it is the
            // first or a later one, ends up passing a delegate bound to this instance's completion
            // method.
            if ((this.UpdatePrescriberNotesOperationCompleted == null)) {
                // Wraps this instance's OnUpdatePrescriberNotesOperationCompleted method in a
                // SendOrPostCallback, the delegate type System.Threading uses for work posted to a
                // synchronization context. Storing it in the field is what makes the null check
                // above skip this step on later calls.
                this.UpdatePrescriberNotesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdatePrescriberNotesOperationCompleted);
            }
            // Starts the same request as the blocking form, with the same operation name and the
            // same one-element argument array, so both forms send an identical message. This
            // overload returns before the reply arrives and gives the caller no result directly.
            // The outcome reaches the shared completion callback stored above, together with the
            // userState given here, which lets one handler tell concurrent calls apart.
            this.InvokeAsync("UpdatePrescriberNotes", new object[] {
                        dsNursingPrescriptionObservations}, this.UpdatePrescriberNotesOperationCompleted, userState);
        }
    }
}

#pragma warning restore 1591
