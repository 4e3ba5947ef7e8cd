namespace GarvaTec.LegacyServices.ProcessoClinicoService {
    [System.Web.Services.WebServiceBindingAttribute(Name="ProcessoClinicoServiceSoap", Namespace="http://www.garvatec.net/processoclinico/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(M1LongIdentifier))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(M1IntIdentifier))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RespostaFormulario[]))]
    public partial class ProcessoClinicoServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {
        
        private System.Threading.SendOrPostCallback GetLaboratoryTestsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRequestRequisitionModelFrequentLaboratoryTestOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLaboratoryTestRequestRequisitionModelsOperationCompleted;
        
        private System.Threading.SendOrPostCallback AtualizarDestinoDasPlanificacoesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSuspendedNursingPrescriptionsByPrescriptionOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterUtilizadoresEquipaSaudeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterUtilizadoresOrganizacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateMarcacaoPlanificacaoEnfermagemOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPlanificacoesActividadesDomiciliaresOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPatientWithNursingIntervationByLocalAndDateWithoutScheduleOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckExistingNursingInterventionCarePlanRelatedDiagnosisOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckExistingNursingInterventionCarePlanNotRealizedOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckExistingFutureNursingInterventionCarePlanOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNursingCatalogInterventionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPatientPathologiesDescriptionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPatientNursingDiagnosticsDescriptionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNursingInterventionsPresentationOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNursingInterventionCarePlanValidationOperationCompleted;
        
        private System.Threading.SendOrPostCallback PrescriptionHasDoubleValidationOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProductsHasDoubleValidationOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveDoubleValidationOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateDoubleValidationOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChangeDoubleValidationStateOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProductsNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPessoaSQLOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetValidationPlanningsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPkProductsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDoubleValidationTaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEnconterIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback PlanningHasDoubleValidationAndIsValidatedOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNursingPrescriptionProductAuthorizationOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateNursingPrescriptionProductAuthorizationOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPkCustomFormFromAuthorizationRequiredCHNMOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAntiMicrobialsPkCustomFormsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveEditAntiMicrobialsCustomFormOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLatestWeightAndHeightOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetIntFromPkDiagnosisOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPatientTherapeuticAttitudeOperationCompleted;
        
        private System.Threading.SendOrPostCallback CancelTherapeuticAttitudeOperationCompleted;
        
        private System.Threading.SendOrPostCallback actualizarMotivosCancelamentoIntervencoesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterPlanoTrabalhosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterPlanoTrabalhosAmbOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterPlanoTrabalhosAmbPorDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarPlanoTrabalhosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarPlanoTrabalhosAmbHojeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarPlanoTrabalhosAmbPassadoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarPlanoTrabalhosAmbFuturoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterPlanoTrabalhosIntOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterPrescricaoSOSOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterPlanoTrabalhosAnteriorIntOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterPlanoTrabalhosFuturoIntOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterPlanoTrabalhosHojeIntOperationCompleted;
        
        private System.Threading.SendOrPostCallback EncerrarInternamentoUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterPlanoTrabalhosIntPorDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarPlanoTrabalhosIntHojeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarPlanoTrabalhosIntPassadoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarPlanoTrabalhosIntFuturoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarPrescricaoSOSOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterActovalraLiosUtentesEnfermagemOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarActovalraLiosUtentesEnfermagemOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarConsumosActovalraLiosUtentesEnfermagemOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSNursingPrescriptionObservationOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDSNursingPrescriptionObservationOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterPlanificacaoPeloPkOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSRealizacaoIntervencaoEnfermagemOperationCompleted;
        
        private System.Threading.SendOrPostCallback CancelNursingPrescriptionSOSOperationCompleted;
        
        private System.Threading.SendOrPostCallback SuspendHospitalizationNursingPrescriptionOperationCompleted;
        
        private System.Threading.SendOrPostCallback SuspendHospitalizationNursingPrescriptionWithoutEndOperationCompleted;
        
        private System.Threading.SendOrPostCallback AlterHospitalizationNursingPrescriptionWithoutEndToNursingOperationCompleted;
        
        private System.Threading.SendOrPostCallback CanSuspendMedicationPrescriptionOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDSRealizacaoIntervencaoEnfermagemCircuitoMedicamentoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDSRealizacaoIntervencaoEnfermagemOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterPlanificacaoPaiAgrupadorOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetClinicalEpisodeByEpisodeIdentifierIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAgendasAccessOperationCompleted;
        
        private System.Threading.SendOrPostCallback PatientHasTherapeuticChangesOperationCompleted;
        
        private System.Threading.SendOrPostCallback EpisodeInternalPrescriptionUpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback HasPatientsTherapeuticSuspendedOperationCompleted;
        
        private System.Threading.SendOrPostCallback LoadInternalTherapeuticChangesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ManageInternalTherapeuticChangesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPrescriptionSuspensionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSOpcoesMapaUtentesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDSOpcoesMapaUtentesOperationCompleted;
        
        private System.Threading.SendOrPostCallback DevolveInternamentoAtivoUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback DevolveInternamentoUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSGuiasTransporteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDSGuiasTransporteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ValidaFormularioParaApagarOperationCompleted;
        
        private System.Threading.SendOrPostCallback DevolveDSCustomFormBySoapOperationCompleted;
        
        private System.Threading.SendOrPostCallback DevolveDSCustomFormByPlanificacaoEnfermagemOperationCompleted;
        
        private System.Threading.SendOrPostCallback DevolveDSCustomFormByTriagePTLSEpisodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback DevolveDSCustomFormByActivityGroupSessionOperationCompleted;
        
        private System.Threading.SendOrPostCallback DevolveDSCustomFormOperationCompleted;
        
        private System.Threading.SendOrPostCallback ApagaDSCustomFormOperationCompleted;
        
        private System.Threading.SendOrPostCallback DevolveDSCustomFormM1SysClKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback DevolveFormularioAvaliacaoEstadoUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback DevolveRespostasPreenchimentoInicialFormularioOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomFormNursingPrescriptionRegistryOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddPatientCustomFormOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDSCustomFormOperationCompleted;
        
        private System.Threading.SendOrPostCallback CalculaPontuacaoCustomFormOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateCustomFormHealthProblemLinkOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterPkCustomFormUltimoFormularioPreenchidoUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback PodeAdicionarFormularioUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterSensoresAtribuidosUtentesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDSAtribuicaoSensoresUtentesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSAtribuicaoSensoresUtentesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLastBiometryHeightOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLastBiometryWeightOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckBirthControlChronicMedicationExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddBirthControlChronicMedicationOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarLogOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDSPrescriptionDetailOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAcoesCustomFormOperationCompleted;
        
        private System.Threading.SendOrPostCallback GravaAcoesCustomFormOperationCompleted;
        
        private System.Threading.SendOrPostCallback DoClinicalRiskOperationCompleted;
        
        private System.Threading.SendOrPostCallback DoNursingDiagnosisActionOperationCompleted;
        
        private System.Threading.SendOrPostCallback DoHealthProblemActionOperationCompleted;
        
        private System.Threading.SendOrPostCallback BiometriaPresenteExternamenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLaboratoryTestRequestAssociationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNumeroAssociacoesBiometriasOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteBiometriaUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdatePatientEpisodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertPatientEpisodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPatientEpisodesByContactOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdatePatientEpisodesByContactOperationCompleted;
        
        private System.Threading.SendOrPostCallback DissociarBiometriasFichaEspecialidadeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDadosFamiliarBaixaOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateEventInfoWithOperationStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateEventInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterEpisodiovalraLiosUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterTiposDocumentosAnexoEpisodioOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterEpisodioClinicoContactoOperationCompleted;
        
        private System.Threading.SendOrPostCallback PerformNursingSheduleOperationOperationCompleted;
        
        private System.Threading.SendOrPostCallback GuardarSinaisVitaisUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback CalculaNumCirurgiaOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBiometriasByCustomFormPatientOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFrequentLaboratoryTestItemsOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateFrequentLaboratoryTestGroupNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateFrequentLaboratoryTestParentOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveFrequentLaboratoryTestItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddFrequentLaboratoryTestGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddFrequentLaboratoryTestOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterHabitosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarHabitosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterHistoriaMenstrualOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarHistoriaMenstrualOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterConsultasPlaneamentoFamiliarOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarConsultasPlaneamentoFamiliarOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterBiometriasPFOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarBiometriasPFOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterBiometriasHipertensoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterMedicacaoCronicaHipertensoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarBiometriasHipertensoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterRiscoDoencaCoronariaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarRiscoDoencaCoronariaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSScoreUtentesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDSScoreUtentesOperationCompleted;
        
        private System.Threading.SendOrPostCallback CalcularRiscoHipertensaoSCOREOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDadosCalculocRiscoHipertensaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterBiometriasSaudeInfantilOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarBiometriasSaudeInfantilOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDadosSaudeInfantilOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDadosUtenteSaudeInfantilOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterPreNeoNatalOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarPreNeoNatalOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterRendimentoEscolarOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarRendimentoEscolarOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterAlimentacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarAlimentacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ApagaProgressosEscalasPortalOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterGravidezUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSSaudeMaternaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarSaudeMaternaGravidezesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarSaudeMaternaContactosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSGoodwinOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarSaudeGoodwinOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSSaudeMaternaAnalisesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarSaudeMaternaAnalisesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSEscalasDesejoAmamentarOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSEscalasConhecimentosAmamentarOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSEscalasAmbienteCuidadosSaudeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSEscalasCapacidadePercebidaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarEscalasAmamentacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarEscalaDesejoAmamentarOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarEscalaConhecimentosAmamentarOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarEscalaAmbienteCuidadosSaudeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarEscalaCapacidadePercebidaOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsPatientPregnantOperationCompleted;
        
        private System.Threading.SendOrPostCallback RegisterChildBirthOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPatientLastPregnancyOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPatientChildBirthsOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteChildBirthOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveChildRecordBirthDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteChildRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAnalisesBiometriaOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPrescricoesCronicasOperationCompleted;
        
        private System.Threading.SendOrPostCallback getFichaBaseDiabeticoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarAnalisesBiometriaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarFichaBaseDiabeticoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DevolveDadosBiometriasUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback DevolveDecisaoTerapeuticaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDecisaoTerapeuticaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarIntervenientesDecisaoTerapeuticaOperationCompleted;
        
        private System.Threading.SendOrPostCallback DevolvePatologiasUtenteDecisaoTerapeuticaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSLentesIntraocularesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarLentesIntraocularesUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDSObservacaoOftalmologicaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSObservacaoOftalmologicaOperationCompleted;
        
        private System.Threading.SendOrPostCallback DevolveCirurgiasUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback DevolveCirurgiasUtenteOftalmologiaOperationCompleted;
        
        private System.Threading.SendOrPostCallback DevolveActividadesIXROLIXUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarCirurgiasUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarEquipaCirurgicaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarMedicacaoCirurgiaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarActovalraLiosUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDecomposicaoActovalraLiosUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback getConsultasMedicoDesportivasOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarConsultasMedicoDesportivasOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteAllVacinnesByPatientOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterProximasVacinacoesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterVacinasRealizadasOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLastbatchByVaccineOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarVacinasRealizadasOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizaDataExecucaoActividadesUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterAccaoDesenvolvidaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterEducacaoSaudeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterEducacaoEnsinoByIntervencaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterEducacaoEnsinoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterEducacaoEnsinoPorRealizarOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarEducacaoEnsinoOperationCompleted;
        
        private System.Threading.SendOrPostCallback CalculaCamposEducacaoEnsinoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterActosEnfermagemOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDatasActosEnfermagemOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterActosEnfermagemPorRealizarOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarActosEnfermagemOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterCatalogoCIPEOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterAcceptedTermOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterTodosAcceptedTermOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarAcceptedTermOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteAcceptedTermOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterCatalogosCIPEIndividuaisOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarCatalogoCIPEDiagnosticoIndividualOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarCatalogoCIPEIntervencaoIndividualOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarCatalogoCIPEDiagnosticoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarCatalogoCIPEIntervencaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarCatalogoCIPEResultadosOperationCompleted;
        
        private System.Threading.SendOrPostCallback CalculaCamposActosEnfermagemOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterMotivosCancelamentoIntervencoesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarPatologiasOncologOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarEstadiamentosOperationCompleted;
        
        private System.Threading.SendOrPostCallback VerificarRegrasCodificacaoPatologiasOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActivaPatologiasUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback InativaPatologiasUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback CriarPatologiasUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSINANOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSBaixasOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarBaixasOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSBaixasElectronicasOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarBaixasElectronicasOperationCompleted;
        
        private System.Threading.SendOrPostCallback EnviaBaixasElectronicasConectorCITOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterAntecedentesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarAntecedentesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterRegrasOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarRegrasOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterGenealogiaOperationCompleted;
        
        private System.Threading.SendOrPostCallback MembrosEnvolvidosOperationCompleted;
        
        private System.Threading.SendOrPostCallback PatologiasActivasOperationCompleted;
        
        private System.Threading.SendOrPostCallback CodigoPatologiasOperationCompleted;
        
        private System.Threading.SendOrPostCallback PropagaAntecedentesTodosUtentesOperationCompleted;
        
        private System.Threading.SendOrPostCallback PropagaAntecedentesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ApagaRegraOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizaDependenciasRegrasOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDrugPrescriptionComplianceInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetInfoTratamentosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDadosRequisicoesElectronicasAnalisesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDadosRequisicoesElectronicasMCDTsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterAutorizacaoPartilhaResultadosMCDTsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDescricaoProdutoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterPkMedicamentoProdutoStocksOperationCompleted;
        
        private System.Threading.SendOrPostCallback InserirTarefaPedidoRequisicaoMCDTsOperationCompleted;
        
        private System.Threading.SendOrPostCallback InserirContactoIndirectoTarefaOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBiometricTestMeasurementUnitsWithOrganizationDefaultsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBiometricTestMeasurementUnitsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBiometricTestNormalValuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveBiometricTestNormalValuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBiometricTestLookupValuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAnalisesParaResultadosOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAnalisesByModeloOperationCompleted;
        
        private System.Threading.SendOrPostCallback RegistaResultadosAnalisesOperationCompleted;
        
        private System.Threading.SendOrPostCallback AtualizaAnalisesDinamicasParaFichaUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback DesassociarRequisicaoFichaEspecialidadeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObtemAssociacaoRequisicaoFichasEspecialidadeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObtemAnalisesBiometriasParaFichaUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObtemBiometriasParaFichaUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObtemAnalisesBiometriasParaFichaEspecialidadeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterHistoricoRequisicoesUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterHistoricoRequisicoesOperationCompleted;
        
        private System.Threading.SendOrPostCallback AtualizarTranscricaoAnalisesUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetHistoricoRequisicoesByPkRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback AtualizarTranscricaoAnalisesUtenteCriarPendentesFaturacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback AtualizarAnalisesTranscricaoAnalisesUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLastClinicalParameterResultsForPrescriptionRecharacterizationOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLaboratoryTestResultsToStocksHeaderOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLastPatientCreatinineValueOperationCompleted;
        
        private System.Threading.SendOrPostCallback SavePatientBiometricCreatinineDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBiometricValuesToStocksHeaderOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSBiometriasOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSAnalisesDinamicasSimplesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSAnalisesDinamicasSimplesApagadasOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSAnalisesDinamicasOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterPesoAlturaUltimaBiometriaOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLaboratoryTestRequestsToCancelOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterGuiasPendentesPorUtentePessoaDestinoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSReferenciacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExistemGuiasPendentesOperationCompleted;
        
        private System.Threading.SendOrPostCallback VerificaNumeroReferenciacoesEspecialidadeOperationCompleted;
        
        private System.Threading.SendOrPostCallback LogPatientInformationAccessDetailOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSDestinatarioSubSistemasOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLocaisPrestadoresDisponiveisOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLocaisPrestadoresAtovalraLiosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSReferenciacaoPorContactoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarReferenciacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarReferenciacaoCTHOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDadosEntidadeGuiaConsultaUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterInfoComplementarGuiaConsultaUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarReferenciacaoAdministrativoOperationCompleted;
        
        private System.Threading.SendOrPostCallback CancelarTarefaInseridaAdministrativoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarReferenciacaoOnDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarTextoResultadoReferenciacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ValidaPlanoSaudeEmissaoGuiaConsultaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSCartaEnvioOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarReferenciacaoConcluidaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizaContactoAgendadoReferenciacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetMarcacaoReferenciacaoByMarcacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetMarcacaoReferenciacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizaPropriedadesReferenciacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterMetodosUtilizadosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarMetodosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterCalculosRiscoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarCalculoRiscoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterCalculosRiscoSimpleOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterMetodosFornecidosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarMetodosFornecidosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterHistoriaGinecologicaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarHistoriaGinecologicaOperationCompleted;
        
        private System.Threading.SendOrPostCallback DevolveConsultasMedifUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarConsultasMedifUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback DevolveMedicamentosFornecidosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarMedicamentosFornecidosUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ApagarDevolucoesMedicamentosFornecidosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDevolucoesMedicamentosFornecidosUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback DevolveLimitacoesUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarLimitacoesUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSContactosUtentesOperationCompleted;
        
        private System.Threading.SendOrPostCallback VerificaContactoOperationCompleted;
        
        private System.Threading.SendOrPostCallback VerificaContactoSistemaPlanoSaudeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetActiveClinicalEpisodesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOrCreatePatientEncounterOperationCompleted;
        
        private System.Threading.SendOrPostCallback InserePatologiaOperationCompleted;
        
        private System.Threading.SendOrPostCallback DevolveActosEnfermagemPorContactoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DevolveEducacaoEnsinoPorContactoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DevolveUtentesPlanoTrabalhoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DevolveUtentesPlanoTrabalhoAppleOperationCompleted;
        
        private System.Threading.SendOrPostCallback actualizaMedicamentoPreparadoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DevolveMedicamentosPreparacaoTerapeuticaOperationCompleted;
        
        private System.Threading.SendOrPostCallback DevolveUtentesParaPreparacaoTerapeuticaOperationCompleted;
        
        private System.Threading.SendOrPostCallback DevolvePlanificacoesPlanoCuidadosNextStepOperationCompleted;
        
        private System.Threading.SendOrPostCallback DevolvePlanificacoesPlanoCuidadosInStepsOperationCompleted;
        
        private System.Threading.SendOrPostCallback DevolvePlanificacoesPlanoCuidadosComCircuitoMedicamentoInStepsOperationCompleted;
        
        private System.Threading.SendOrPostCallback DevolvePlanificacoesPlanoCuidadosOperationCompleted;
        
        private System.Threading.SendOrPostCallback DevolvePlanificacoesPlanoCuidadosComCircuitoMedicamentoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCarePlanPatientsFilterOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPatientNursingPrescriptionEpisodeByEncounterOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPrescriptionClinicalEpisodeInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback totalIntervencoesSOSOperationCompleted;
        
        private System.Threading.SendOrPostCallback DevolveInfoTooltipAmbulatorioOperationCompleted;
        
        private System.Threading.SendOrPostCallback DevolveRecolhaProdutosAnaliseOperationCompleted;
        
        private System.Threading.SendOrPostCallback ValidateTherapeuticAttitudeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCancelationTextToCarePlanOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChangeInterventionTimeListOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChangeInterventionTimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSFiltroPlanoCuidadosOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTotalSchedulesToCancelOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTotalPrescripitonsToCancelWithoutEndOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDSFiltroPlanoCuidadosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterUtentesPlanificacoesRealizacoesMultiplasMedicamentosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterPlanificacoesRealizacoesMultiplasMedicamentosOperationCompleted;
        
        private System.Threading.SendOrPostCallback DevolvePlanificacoesMapaCuidadosOperationCompleted;
        
        private System.Threading.SendOrPostCallback DevolvePlanificacoesTurnosOperationCompleted;
        
        private System.Threading.SendOrPostCallback DevolvePlanificacoesAppleOperationCompleted;
        
        private System.Threading.SendOrPostCallback DevolvePlanificacoesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNursingPrescriptionObservationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback DevolvePrescricaoPorPkEpisodioOperationCompleted;
        
        private System.Threading.SendOrPostCallback DevolvePlanificacoesParaImpressaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DevolveDSAgendarPlanificacoesOperationCompleted;
        
        private System.Threading.SendOrPostCallback DevolveDataSetAuxiliarDsAgendarPlanificacoesOperationCompleted;
        
        private System.Threading.SendOrPostCallback DevolveLocalAtualUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSPatoligiasSimpleOperationCompleted;
        
        private System.Threading.SendOrPostCallback VerificaExclusaoUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback InativarExclusaoUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback AtivarExclusaoUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback VerificaEpisodioAssociadoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSParticipacaoDoencaProfissionalOperationCompleted;
        
        private System.Threading.SendOrPostCallback AlterarRelevanciaPatologiaUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback VerificaExistenciaTeleconsultaOutroUtilizadorContactoUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback VerificaExistenciaPatologiaUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback VerificaExistenciaPatologiasUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterPatologiasIncompativeisOperationCompleted;
        
        private System.Threading.SendOrPostCallback InativarPatologiasIncompativeisOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSImagemDiagramaCorporalOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSDiagramasCorporaisOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDSDiagramasCorporaisOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSPatologiasUtentesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPatologiasUtenteParaAssociarOperationCompleted;
        
        private System.Threading.SendOrPostCallback NewObterDSPatologiasUtentesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSPatologiasUtentesByPkOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDSHistoricoPatologiasPrescricoesUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSHistoricoPatologiasPrescricoesUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSPatologiasActivasUtentesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterPatologiasAtivasUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSActovalraLiosRastreioOncologicoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDSActovalraLiosRastreioOncologicoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSBiometriasRastreioOncologicoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDSBiometriasRastreioOncologicoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSEstadiamentosOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
    }
}
