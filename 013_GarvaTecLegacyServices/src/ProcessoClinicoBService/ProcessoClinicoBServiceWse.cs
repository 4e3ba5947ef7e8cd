namespace GarvaTec.LegacyServices.ProcessoClinicoBService {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using GarvaTec.Network.Wse.Client;
    using Microsoft.Web.Services3;
    using Microsoft.Web.Services3.Design;
    
    
    [System.Web.Services.WebServiceBindingAttribute(Name="ProcessoClinicoBServiceSoap", Namespace="http://www.garvatec.net/processoclinicob/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceResponse))]
    public partial class ProcessoClinicoBServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {
        
        private System.Threading.SendOrPostCallback UpdatePrescriberNotesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetIntervencaoAtovalraLiosPorAcordosPessoaOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetIntervencoesComAtosSemAssociacaoPlanoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetIntervencoesComAtosSemAssociacaoEntidadeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GravarDSModeloPrescricoesEnfermagemUtentesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ApagaNursingPrescriptionTemplateOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveNursingPrescriptionModelOperationCompleted;
        
        private System.Threading.SendOrPostCallback DevolveModelosIntervencaoDeEnfermagemOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOrganizationNursingPrescriptionGroupsForProfilesOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteModelFromProfileOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNursingPrescriptionGroupTemplateByPkClinicalEpisodeTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GravaNovoModeloIntervencaoDeEnfermagemOperationCompleted;
        
        private System.Threading.SendOrPostCallback AtualizaModeloIntervencaoDeEnfermagemOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteGroupModelPrescriptionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNursingPrescriptionGroupTemplatesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNursingPrescriptionsGroupTemplatesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetClinicalEpisodeTypeForPrecriptionModelOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOrganizationNursingPrescriptionGroupsOperationCompleted;

        private System.Threading.SendOrPostCallback DevolveDSModeloPrescricoesEnfermagemUtentesByPksGroupTemplatesOperationCompleted;

        private System.Threading.SendOrPostCallback SaveGroupModelPrescriptionProfileOperationCompleted;
        
        private System.Threading.SendOrPostCallback ManageNursingPrescriptionByNursingPrescriptionTemplateOperationCompleted;
        
        private System.Threading.SendOrPostCallback DevolveDSModeloPrescricoesEnfermagemUtentesByPkTemplateForFormsOperationCompleted;
        
        private System.Threading.SendOrPostCallback DevolveDSModeloPrescricoesEnfermagemUtentesByPkTemplateOperationCompleted;
        
        private System.Threading.SendOrPostCallback AtualizaModelosPrescricaoDeEnfermagemOperationCompleted;
        
        private System.Threading.SendOrPostCallback ApplyNursingPrescriptionGroupTemplateToUserProfileOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDietasOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertEstatRiscoCardiovascularOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPlanificacoesAtrasadasUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback CamaTemReservaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ManageInternalPrescriptionInterventionPerformOperationOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReservasDaCamaOperationCompleted;
        
        private System.Threading.SendOrPostCallback SelfReservationOperationCompleted;
        
        private System.Threading.SendOrPostCallback ValidaDisponibilidadeCamaInternamentoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetHorasPreDefinidasOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSensorDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback NumActosConsumosFacturadosOperationCompleted;
        
        private System.Threading.SendOrPostCallback DevolveNrPendenteProdutoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ApagaPlanificacoesEnfermagemOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetListPatientPathologiesDescriptionsOperationCompleted;

        private System.Threading.SendOrPostCallback GetCatalogosAssociadosOperationCompleted;

        private System.Threading.SendOrPostCallback GetPatientPathologiesDescriptionOperationCompleted;

        private System.Threading.SendOrPostCallback UpdatePlanningMarcacaoDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdatePlanningByDataAndAgrupadorOperationCompleted;
        
        private System.Threading.SendOrPostCallback LoadTotalPrecriptionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPKPatientPathologyOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSFromSOAPContactOperationCompleted;

        private System.Threading.SendOrPostCallback GetPatientPathologySysKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProductsFromActOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsBillableProductOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDsIntervencoesPlanificacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPatientIDAtPlanningOperationCompleted;

        private System.Threading.SendOrPostCallback LoadTypesNursingInterventionsTypdraraTroProblemLinkOperationCompleted;
        
        private System.Threading.SendOrPostCallback TypdraraTroProblemLinkAndDiagnosisOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDsFormsParameterizadosOperationCompleted;
        
        private System.Threading.SendOrPostCallback TotalNursingInterventionTypdraraTroProblemLinkOperationCompleted;
        
        private System.Threading.SendOrPostCallback LoadStdCatalogosCipeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBlankDSSTD_CATALOGOS_CIPExsdOperationCompleted;
        
        private System.Threading.SendOrPostCallback LoadTypesNursingInterventionsExtensionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNursingPrescriptionWithoutCarePlanOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPrescriptionDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTimeToleranceDataChangesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDateAndPerformedUserIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback InvoicedPlanningOperationCompleted;
        
        private System.Threading.SendOrPostCallback RevertPlanningOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateNursingPrescriptionProductAuthorizationOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsCliPlanoSaudeIdOperationCompleted;

        private System.Threading.SendOrPostCallback SaveOncologicProtocolPrescriptionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback HasPatientOncologyProtocolPlansPerformedOperationCompleted;
        
        private System.Threading.SendOrPostCallback SuspendPatientOncologycProtocolOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLastPlacePatientProtocolOperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchICNPbyTermOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListICNPOperationCompleted;
        
        private System.Threading.SendOrPostCallback ManagePatientTherapeuticAttitudeOperationCompleted;

        private System.Threading.SendOrPostCallback GetOrganizationNursingPrescriptionGroupTemplatesOperationCompleted;

        private System.Threading.SendOrPostCallback ActualizarDSPrimeirasConsultasCessacaoMotivosActuaisOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSConsultasSeguintesCessacaoTabagicaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDSConsultasSeguintesCessacaoTabagicaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDSConsultasSeguintesCessacaoTabagicaSintomasOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSEscalasAvaliacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDSEscalasAvaliacaoFagerstromOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDSEscalasAvaliacaoRichmondOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDSEscalasAvaliacaoHadsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDSEscalasAvaliacaoDPOCOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDSEscalasAvaliacaoSCOQOVOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSPlanosAccaoConsultasCessacaoTabagicaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDSPlanosAccaoConsultasCessacaoTabagicaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSDiagnosticosEnfermagemUtentesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDSDiagnosticosEnfermagemUtentesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterIntervencoesEnfermagemOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDSActosEstomatologiaExecutantesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarLogOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSProgramaSaudeSOAPOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSProgramaSaudeSOAPPorIntervenienteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDSProgramaSaudeSOAPOperationCompleted;
        
        private System.Threading.SendOrPostCallback AssociaProgramasSaudeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSProvasAptidaoFisicaPorUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSProvasAptidaoFisicaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDSProvasAptidaoFisicaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSDomiciliosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDSDomiciliosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDSDomiciliosSOAPOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSHabtiosAlimentaresOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDSHabitosAlimentaresOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSAvaliacaoNutricionalMUSTOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDSAvaliacaoNutricionalMUSTOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSAvaliacaoNutricionalANSGOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDSAvaliacaoNutricionalANSGOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSAvaliacaoNutricionalMNAOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDSAvaliacaoNutricionalMNAOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSBiometriasNutricaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDSBiometriasNutricaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback VerificaSOAPNoContactoOperationCompleted;

        private System.Threading.SendOrPostCallback VerificaSOAPOperationCompleted;

        private System.Threading.SendOrPostCallback ObtemDadosUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObtemListaEmpresasOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObtemListaMedicosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObtemLocaisOrganizacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObtemDadosEspecialidadeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExecutaQueriesFichaEstatisticaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterAgudizacoesByPkOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterAgudizacoesByDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarAgudizacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterAgudizacaoByPkInternamentoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSPrintNotasOcorrencias_utenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSPrintNotasOcorrencias_areaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSPrintNotasOcorrencias_unid_orgOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSPrintNotasOcorrencias_orgOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterExclusoesAlertasOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarExclusoesAlertasOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSActovalraLiosAccoesColectivasOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDSActovalraLiosAccoesColectivasOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSCondicoesExcluidasUtentesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDSCondicoesExcluidasUtentesOperationCompleted;
        
        private System.Threading.SendOrPostCallback VerificaExistenciaCondicaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterIntervencoesByDiagnosticsOperationCompleted;

        private System.Threading.SendOrPostCallback GetTherapeuticAttitudesOperationCompleted;

        private System.Threading.SendOrPostCallback ObterPlanificacoesAtuaisOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterTerapeuticaActualInternamentoUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback NewObterTerapeuticaActualInternamentoUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterTerapeuticaActualInternamentoUtenteComCircuitoMedicamentoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SuspenderTerapeuticaInternaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDadosMomentosHorasFixasPeriodosPrescricaoInternaOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPrescriptionsToExtendOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEpisodesPrescriptionChangedOperationCompleted;
        
        private System.Threading.SendOrPostCallback PlanificarPrescricoesContinuasPlanoCuidadosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExtendCarePlanPrescriptionTreatmentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback TratarNotificacoesOperationCompleted;

        private System.Threading.SendOrPostCallback DevolveDescricaoPosologiaExtensoOperationCompleted;

        private System.Threading.SendOrPostCallback DevolveDescricaoPlanoTerapeuticoExtensoOperationCompleted;

        private System.Threading.SendOrPostCallback DevolveDuracaoExtensoOperationCompleted;

        private System.Threading.SendOrPostCallback DevolvePlanoTerapeuticoExtensoOperationCompleted;

        private System.Threading.SendOrPostCallback DevolveInicioTratamentoExtensoOperationCompleted;

        private System.Threading.SendOrPostCallback ObterRequisicoesPrescricoesEnfermagemOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterTratamentosRequisicoesPrescricoesEnfermagemOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsProdutoCHNMOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterViasAdministracaoMedicamentoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterUnidadesTomaMedicamentoOperationCompleted;
        
        private System.Threading.SendOrPostCallback LogPatientInformationAccessDetailOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPatientInterventionsByScheduleOperationCompleted;
        
        private System.Threading.SendOrPostCallback CanDeleteNursingInterventionOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterMesesUtenteInternadoByAnoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSDetalheUtenteInternadoPeriodoAnteriorOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSDetalheUtenteInternadoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarInformacoesClinicasInternamentoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterInformacoesClinicasInternamentoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterGrausIndependenciaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterGrausIndependenciaPordataOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizaKatzOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizaLawtonOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSInternamentosUtentesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSInternamentosUtentesByPkOperationCompleted;
        
        private System.Threading.SendOrPostCallback DevolveInternamentoAtivoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSReservasCamasOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarReservasCamasOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSPlanificacaoTurnosInternamentoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSAvaliacoesIndependenciaUtentesPorInternamentoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSAvaliacoesIndependenciaUtentesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProcurarCamaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSPrescricoesEnfermagemUtentesOperationCompleted;
        
        private System.Threading.SendOrPostCallback VerifyAndCreateTreatmentsScheduleByAppointentCopyPasteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDSPrescricoesEnfermagemUtentesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ValidatesExistenceInterventionsByEpisodeOperationCompleted;

        private System.Threading.SendOrPostCallback ActualizarLogReceitasEmitidasOnAfterDeleteOperationCompleted;

        private System.Threading.SendOrPostCallback ObterDSPlanificacaoPrescricoesEnfermagemUtentesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDSPlanificacaoPrescricoesEnfermagemUtentesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAccessibleInpatientLocationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetInpatientMapOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetInpatientRoomOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSMapaInternamentosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSMedicacaoSOSOperationCompleted;
        
        private System.Threading.SendOrPostCallback AdicionarProdutosConsumidosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterPreviewConsumosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarPreviewConsumosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterPreviewMedicacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarPreviewMedicacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterPreviewActosEnfermagemOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDadosRelatorioInternamentoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProdutoSolventesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProductUnitOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPrescriptionProductUnitOperationCompleted;

        private System.Threading.SendOrPostCallback GravarDSSinistroOperationCompleted;
        
        private System.Threading.SendOrPostCallback GravarDSSinistradosOperationCompleted;
        
        private System.Threading.SendOrPostCallback GravarDSLesoesUtentesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterContactosFertilidadeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarContactosFertilidadeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterAspiracaoFolicularICSIFertilidadeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarAspiracaoFolicularICSIFertilidadeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterBiopsiaTesticularICSIFertilidadeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarBiopsiaTesticularICSIFertilidadeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterLaboratorioEspermaICSIFertilidadeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarLaboratorioEspermaICSIFertilidadeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarLaboratorioOvocitosICSIFertilidadeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterLaboratorioOvocitosICSIFertilidadeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterEmbrioesLaboratorioFertilidadeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarEmbrioesLaboratorioFertilidadeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterEmbrioesD1OperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarEmbrioesD1OperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterEmbrioesD2D3OperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarEmbrioesD2D3OperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterEmbrioesD4OperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarEmbrioesD4OperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterEmbrioesD5OperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarEmbrioesD5OperationCompleted;
        
        private System.Threading.SendOrPostCallback DevolveEmbrioesCriopreservadosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterTratamentosFertilidadeIIUOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarTratamentosFertilidadeIIUOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterEstruturaCriopreservacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterEstruturaCriopreservacaoFertilidadeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarEstruturaCriopreservacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterTratamentoGravidezFertilidadeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarTratatamentoGravidezFertilidadeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterTransferenciasFertilidadeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarTransferenciasFertilidadeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSRegistosConfidenciaisOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDSEmbrioesTECOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSEmbrioesTECOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSEmbrioesTECParaTransferenciaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSPrimeirasConsultasCessacaoTabagicaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterIntervencaoBreveCessacaoTabagicaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarIntervencaoBreveCessacaoTabagicaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDSPrimeirasConsultasCessacaoTabagicaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDSPrimeirasConsultasCessacaoTabagicaMotivosRecaidaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDSPrimeirasConsultasCessacaoTabagicaSintomasOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDataTableSessoesGruposActividadesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDataTableSessoesGruposActividadesComPropriedadesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDataTableSessoesGruposActividadesComObservacoesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDataTableProfissionaisSessaoGrupoActividadeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDataTablePresencasSessaoGrupoActividadeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDadosGlobaisSessoesGruposActividadesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarSessaoGruposActividadesOperationCompleted;
        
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

        private System.Threading.SendOrPostCallback Actos_Medicos_Gera_Ficheiro_Alteracao_DadosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDecomposicaoActoClinicoUtentesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLegendaProgramasSaudeUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterProgramaSaudeUtentesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarProgramaSaudeUtentesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarConsumosActosMedicosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizaDevolveConsumovalraLiosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarConsumosActosMedicosComCriacaoConsumoParaFaturacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSObterActosMedicosCredenciaisOperationCompleted;
        
        private System.Threading.SendOrPostCallback ApagaResultadosActovalraLiosOperationCompleted;
        
        private System.Threading.SendOrPostCallback GravaResultadosActovalraLiosOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetResultadoActoClinicoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterResultadosActovalraLiosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ImportarAtosMedicosUtenteRequisitadosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ImportarAtoMedicoUtenteRequisitadoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSObterActosMedicosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSObterActosMedicosComEstadoGuiaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ApagarActovalraLiosMedicamentosFornecidosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarQuantidadeActovalraLiosMedicamentosFornecidosOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSoapByPatientDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSContactoUtenteSimplesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSContactoUtenteSimplesPorContactoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSContactoUtenteSimplesPorEpisodioUrgenciaAbertoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSContactoUtenteSimplesPorPkEpisodioUrgenciaOperationCompleted;
        
        private System.Threading.SendOrPostCallback GravarDSContactoUtenteSimplesOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckClinicalFileRulesUsingDSContactoUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckClinicalFileRulesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPkContactoOperationCompleted;
        
        private System.Threading.SendOrPostCallback AdicionarEditarSOAPOperationCompleted;
        
        private System.Threading.SendOrPostCallback AdicionarSOAPOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSContactoUtenteSOAPOperationCompleted;
        
        private System.Threading.SendOrPostCallback NewAdicionarContactoSOAPOperationCompleted;
        
        private System.Threading.SendOrPostCallback AdicionarContactoViaSOAPOperationCompleted;
        
        private System.Threading.SendOrPostCallback AdicionarContactoOperationCompleted;
        
        private System.Threading.SendOrPostCallback AdicionarContactoMarcacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSContactoUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObtemAlturaUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback VerificarMedicoFamiliaOperationCompleted;
        
        private System.Threading.SendOrPostCallback GravarDSContactoUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback RefrescarPrescricaoBiometriasSOAPOperationCompleted;
        
        private System.Threading.SendOrPostCallback RefrescarEpisodiosSOAPOperationCompleted;
        
        private System.Threading.SendOrPostCallback RefrescarProblemasSOAPOperationCompleted;
        
        private System.Threading.SendOrPostCallback RefrescarActovalraLiosSOAPOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterEstadoPresencaMarcacaoContactoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterEstadoPresencaMarcacaoContactoBOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarEstadoPresencaMarcacaoContactoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterListaAnalisesDePerfisOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterListaAnalisesRequisitadasOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterListaAnalisesCResultadosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSDecomposicaoActoClinicoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSDecomposicaoActoClinicoUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback SPGetClinicalProceduresDecompositionsByInvoiceDetailPkOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSDecomposicaoActoClinicoUtentePorFacturaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDecomposicaoActovalraLiosUtentesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSDecomposicaoActoClinicoProfissionalOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateIntravenousInfusionOperationCompleted;

        private System.Threading.SendOrPostCallback CheckAuthorizedProductsOperationCompleted;

        private System.Threading.SendOrPostCallback AvailableInfusionsOperationCompleted;

        private System.Threading.SendOrPostCallback GetAuthorizedProductsOperationCompleted;

        private System.Threading.SendOrPostCallback GetIntravenousInfusionByPkOrganizationOperationCompleted;

        private System.Threading.SendOrPostCallback GetIntravenousInfusionByPkUserAndOrganizationOperationCompleted;
 
        private System.Threading.SendOrPostCallback DeleteIntravenousInfusionByPkOperationCompleted;

        private System.Threading.SendOrPostCallback GetIntravenousInfusionByListOperationCompleted;

        private System.Threading.SendOrPostCallback GetIntravenousInfusionByPkOperationCompleted;

        private System.Threading.SendOrPostCallback GetInpatientLocalizationOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterAreasInternamentoOperationCompleted;

        private System.Threading.SendOrPostCallback GetDSLastAvaliationOperationCompleted;

        private System.Threading.SendOrPostCallback ObterAreasInternamentoPorUnidadeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterFarmacosParaConferenciaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarConferenciaFarmacosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterFarmacosParaNaoConformidadesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarFarmacosNaoConformidadesOperationCompleted;

        private System.Threading.SendOrPostCallback ObterDSintervencoesUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarIntervencoesUtentesMapaCuidadosOperationCompleted;

        private System.Threading.SendOrPostCallback ObterDSNotasOcorrenciasByAreaInternamentoOperationCompleted;

        private System.Threading.SendOrPostCallback ObterDSAltasInternamentosUtentesOperationCompleted;

        private System.Threading.SendOrPostCallback ObterDSBalancoHidricoOperationCompleted;

        private System.Threading.SendOrPostCallback ActualizarDSBalancoHidricoOperationCompleted;

        private System.Threading.SendOrPostCallback ActualizarDSNotasOcorrenciasOperationCompleted;

        private System.Threading.SendOrPostCallback ActualizarDSAltasInternamentosUtentesOperationCompleted;
        private bool useDefaultCredentialsSetExplicitly;
    }
}
