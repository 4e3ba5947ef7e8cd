/*
 * Configures a SOAP client proxy so that its endpoint address and its use of default credentials
 * stay consistent. It also declares the completion events that callers subscribe to for the
 * results of the asynchronous service operations, each with its own delegate type. The constructor
 * reads the endpoint from application settings and turns default credentials on according to what
 * IsLocalFileSystemWebService reports for that address. The Url and UseDefaultCredentials
 * properties hide the base members and share the useDefaultCredentialsSetExplicitly flag: the
 * credentials setter raises it, and the Url setter checks it before turning credentials off. Both
 * members are declared with new rather than overriding, so this logic only runs when the object is
 * used through a reference of this class's type; code holding a base-class reference reads and
 * writes the base properties directly.
 */
namespace GarvaTec.LegacyServices.ProcessoClinicoBService {
    public partial class ProcessoClinicoBService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public ProcessoClinicoBService() {
            // The endpoint comes from the generated settings object rather than a constructor
            // argument, so changing the target means changing configuration or assigning Url
            // afterwards. This assignment goes through the hiding Url setter below, so its
            // credential check already runs here. It compares against whatever address the base
            // held before, and it runs before this constructor has set the explicit-choice flag
            // itself.
            this.Url = global::GarvaTec.LegacyServices.Properties.Settings.Default.GarvaTec_LegacyServices_ProcessoClinicoBService_ProcessoClinicoBService;
            // Branches on whether IsLocalFileSystemWebService accepts the configured address; only
            // in that case are default credentials switched on automatically.
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                // This assignment goes through the hiding UseDefaultCredentials setter, which also
                // sets useDefaultCredentialsSetExplicitly to true as a side effect.
                this.UseDefaultCredentials = true;
                // Must come after the line above, because it undoes the flag that the setter just
                // raised and so marks the credentials as an automatic choice. That lets the Url
                // setter turn them off again if the address later moves to one that is not local.
                // Swapping the two lines would leave the flag true and keep credentials on for any
                // later address.
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                // For a non-local address UseDefaultCredentials keeps its base value, but the flag
                // is still set to true. The Url setter requires the flag to be false, and no shown
                // code sets it back to false, so later Url changes on such an instance never touch
                // the credentials.
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public new string Url {
            // Reading just returns the base address; all the extra behaviour is on the write side.
            get {
                return base.Url;
            }
            // Each write checks the old and the new address before storing, so it can take back
            // credentials that were only granted automatically.
            set {
                // All three conditions must hold: the current base address, still the old one
                // because the value is stored below, was local; credentials were not chosen
                // explicitly; and the new value is not local. Example: an instance built with a
                // local address has credentials on and the flag false, so assigning a non-local
                // address meets every condition and turns credentials off. Moving from non-local
                // to local never turns them on, and an earlier explicit UseDefaultCredentials
                // assignment blocks this branch entirely.
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    // Writes through base rather than this so the explicit-choice flag stays
                    // false. Going through the hiding property would record the automatic value as
                    // a caller's choice and stop later Url changes from adjusting it.
                    base.UseDefaultCredentials = false;
                }
                // The value is stored only after the check, because the condition above needs
                // base.Url to still hold the previous address. Moving this line up would make the
                // test compare the new value against itself.
                base.Url = value;
            }
        }
        
        /// <remarks/>
        public new bool UseDefaultCredentials {
            // Hides the base property so that every caller assignment can be recorded as
            // deliberate.
            get {
                // Reading has no side effect and leaves the flag unchanged.
                return base.UseDefaultCredentials;
            }
            // Every write counts as explicit, whether it sets true or false and whether or not it
            // changes the stored value.
            set {
                base.UseDefaultCredentials = value;
                // The flag is raised after the value is stored. Once it is true, the Url setter no
                // longer clears credentials on an address change, so a caller's choice survives
                // later redirection of the proxy. The constructor also reaches this line when it
                // assigns true, which is why it resets the flag right afterwards.
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event UpdatePrescriberNotesCompletedEventHandler UpdatePrescriberNotesCompleted;

        /// <remarks/>
        public event GetPatientOdontogramCompletedEventHandler GetPatientOdontogramCompleted;

        /// <remarks/>
        public event ManagePatientInitialOdontogramsCompletedEventHandler ManagePatientInitialOdontogramsCompleted;

        /// <remarks/>
        public event ManagePatientOdontogramsCompletedEventHandler ManagePatientOdontogramsCompleted;

        /// <remarks/>
        public event GetPatientOdontogramObsCompletedEventHandler GetPatientOdontogramObsCompleted;
        
        /// <remarks/>
        public event ManagePatientOdontogramObsCompletedEventHandler ManagePatientOdontogramObsCompleted;
        
        /// <remarks/>
        public event GetPatientProcedureDetailCompletedEventHandler GetPatientProcedureDetailCompleted;
        
        /// <remarks/>
        public event GetPatientProcedureConsumptionsCompletedEventHandler GetPatientProcedureConsumptionsCompleted;

        /// <remarks/>
        public event CreatePatientOdontogramInitialStatusCompletedEventHandler CreatePatientOdontogramInitialStatusCompleted;
        
        /// <remarks/>
        public event GetPathologyCompletedEventHandler GetPathologyCompleted;

        /// <remarks/>
        public event InsertPathologyCompletedEventHandler InsertPathologyCompleted;
        
        /// <remarks/>
        public event GetPkOrganizationPatientLocationsDuringAdmissionsCompletedEventHandler GetPkOrganizationPatientLocationsDuringAdmissionsCompleted;
        
        /// <remarks/>
        public event VerificaBitRequisicaoDataPassadaCompletedEventHandler VerificaBitRequisicaoDataPassadaCompleted;
        
        /// <remarks/>
        public event EditarSOAPCompletedEventHandler EditarSOAPCompleted;
        
        /// <remarks/>
        public event GetSOAPContactCompletedEventHandler GetSOAPContactCompleted;
        
        /// <remarks/>
        public event GetIntervencaoAtovalraLiosPorAcordosPessoaCompletedEventHandler GetIntervencaoAtovalraLiosPorAcordosPessoaCompleted;
        
        /// <remarks/>
        public event GetIntervencoesComAtosSemAssociacaoPlanoCompletedEventHandler GetIntervencoesComAtosSemAssociacaoPlanoCompleted;
        
        /// <remarks/>
        public event GetIntervencoesComAtosSemAssociacaoEntidadeCompletedEventHandler GetIntervencoesComAtosSemAssociacaoEntidadeCompleted;
        
        /// <remarks/>
        public event GravarDSModeloPrescricoesEnfermagemUtentesCompletedEventHandler GravarDSModeloPrescricoesEnfermagemUtentesCompleted;
        
        /// <remarks/>
        public event ApagaNursingPrescriptionTemplateCompletedEventHandler ApagaNursingPrescriptionTemplateCompleted;
        
        /// <remarks/>
        public event SaveNursingPrescriptionModelCompletedEventHandler SaveNursingPrescriptionModelCompleted;
        
        /// <remarks/>
        public event DevolveModelosIntervencaoDeEnfermagemCompletedEventHandler DevolveModelosIntervencaoDeEnfermagemCompleted;
        
        /// <remarks/>
        public event GetOrganizationNursingPrescriptionGroupsForProfilesCompletedEventHandler GetOrganizationNursingPrescriptionGroupsForProfilesCompleted;
        
        /// <remarks/>
        public event DeleteModelFromProfileCompletedEventHandler DeleteModelFromProfileCompleted;
        
        /// <remarks/>
        public event GetNursingPrescriptionGroupTemplateByPkClinicalEpisodeTypeCompletedEventHandler GetNursingPrescriptionGroupTemplateByPkClinicalEpisodeTypeCompleted;
        
        /// <remarks/>
        public event GravaNovoModeloIntervencaoDeEnfermagemCompletedEventHandler GravaNovoModeloIntervencaoDeEnfermagemCompleted;
        
        /// <remarks/>
        public event AtualizaModeloIntervencaoDeEnfermagemCompletedEventHandler AtualizaModeloIntervencaoDeEnfermagemCompleted;
        
        /// <remarks/>
        public event DeleteGroupModelPrescriptionCompletedEventHandler DeleteGroupModelPrescriptionCompleted;
        
        /// <remarks/>
        public event GetNursingPrescriptionGroupTemplatesCompletedEventHandler GetNursingPrescriptionGroupTemplatesCompleted;
        
        /// <remarks/>
        public event GetNursingPrescriptionsGroupTemplatesCompletedEventHandler GetNursingPrescriptionsGroupTemplatesCompleted;
        
        /// <remarks/>
        public event GetClinicalEpisodeTypeForPrecriptionModelCompletedEventHandler GetClinicalEpisodeTypeForPrecriptionModelCompleted;
        
        /// <remarks/>
        public event GetOrganizationNursingPrescriptionGroupsCompletedEventHandler GetOrganizationNursingPrescriptionGroupsCompleted;
        
        /// <remarks/>
        public event DevolveDSModeloPrescricoesEnfermagemUtentesByPksGroupTemplatesCompletedEventHandler DevolveDSModeloPrescricoesEnfermagemUtentesByPksGroupTemplatesCompleted;
        
        /// <remarks/>
        public event SaveGroupModelPrescriptionProfileCompletedEventHandler SaveGroupModelPrescriptionProfileCompleted;
        
        /// <remarks/>
        public event ManageNursingPrescriptionByNursingPrescriptionTemplateCompletedEventHandler ManageNursingPrescriptionByNursingPrescriptionTemplateCompleted;
        
        /// <remarks/>
        public event DevolveDSModeloPrescricoesEnfermagemUtentesByPkTemplateForFormsCompletedEventHandler DevolveDSModeloPrescricoesEnfermagemUtentesByPkTemplateForFormsCompleted;
        
        /// <remarks/>
        public event DevolveDSModeloPrescricoesEnfermagemUtentesByPkTemplateCompletedEventHandler DevolveDSModeloPrescricoesEnfermagemUtentesByPkTemplateCompleted;
        
        /// <remarks/>
        public event AtualizaModelosPrescricaoDeEnfermagemCompletedEventHandler AtualizaModelosPrescricaoDeEnfermagemCompleted;
        
        /// <remarks/>
        public event ApplyNursingPrescriptionGroupTemplateToUserProfileCompletedEventHandler ApplyNursingPrescriptionGroupTemplateToUserProfileCompleted;
        
        /// <remarks/>
        public event GetDietasCompletedEventHandler GetDietasCompleted;

        /// <remarks/>
        public event InsertEstatRiscoCardiovascularCompletedEventHandler InsertEstatRiscoCardiovascularCompleted;

        /// <remarks/>
        public event GetPlanificacoesAtrasadasUtenteCompletedEventHandler GetPlanificacoesAtrasadasUtenteCompleted;

        /// <remarks/>
        public event CamaTemReservaCompletedEventHandler CamaTemReservaCompleted;
        
        /// <remarks/>
        public event ManageInternalPrescriptionInterventionPerformOperationCompletedEventHandler ManageInternalPrescriptionInterventionPerformOperationCompleted;
        
        /// <remarks/>
        public event ReservasDaCamaCompletedEventHandler ReservasDaCamaCompleted;
        
        /// <remarks/>
        public event SelfReservationCompletedEventHandler SelfReservationCompleted;

        /// <remarks/>
        public event ValidaDisponibilidadeCamaInternamentoCompletedEventHandler ValidaDisponibilidadeCamaInternamentoCompleted;

        /// <remarks/>
        public event GetHorasPreDefinidasCompletedEventHandler GetHorasPreDefinidasCompleted;

        /// <remarks/>
        public event GetSensorDataCompletedEventHandler GetSensorDataCompleted;
        
        /// <remarks/>
        public event NumActosConsumosFacturadosCompletedEventHandler NumActosConsumosFacturadosCompleted;

        /// <remarks/>
        public event DevolveNrPendenteProdutoCompletedEventHandler DevolveNrPendenteProdutoCompleted;

        /// <remarks/>
        public event ApagaPlanificacoesEnfermagemCompletedEventHandler ApagaPlanificacoesEnfermagemCompleted;
        
        /// <remarks/>
        public event GetListPatientPathologiesDescriptionsCompletedEventHandler GetListPatientPathologiesDescriptionsCompleted;
        
        /// <remarks/>
        public event GetCatalogosAssociadosCompletedEventHandler GetCatalogosAssociadosCompleted;
        
        /// <remarks/>
        public event GetPatientPathologiesDescriptionCompletedEventHandler GetPatientPathologiesDescriptionCompleted;
        
        /// <remarks/>
        public event UpdatePlanningMarcacaoDataCompletedEventHandler UpdatePlanningMarcacaoDataCompleted;

        /// <remarks/>
        public event UpdatePlanningByDataAndAgrupadorCompletedEventHandler UpdatePlanningByDataAndAgrupadorCompleted;
        
        /// <remarks/>
        public event LoadTotalPrecriptionCompletedEventHandler LoadTotalPrecriptionCompleted;

        /// <remarks/>
        public event SaveCliActovalraLiosUtentesCompletedEventHandler SaveCliActovalraLiosUtentesCompleted;
        
        /// <remarks/>
        public event DevolveActosPrevistosParaEnfermagemCompletedEventHandler DevolveActosPrevistosParaEnfermagemCompleted;
        
        /// <remarks/>
        public event DevolveConsumosPrevistosActosParaEnfermagemCompletedEventHandler DevolveConsumosPrevistosActosParaEnfermagemCompleted;
        
        /// <remarks/>
        public event DevolvePlanificacoesCompletedEventHandler DevolvePlanificacoesCompleted;
        
        /// <remarks/>
        public event DevolvePlanificacoesPorMarcacaoCompletedEventHandler DevolvePlanificacoesPorMarcacaoCompleted;
        
        /// <remarks/>
        public event DevolveIndicacaoPrimeirIntervencaoPrescricaoCompletedEventHandler DevolveIndicacaoPrimeirIntervencaoPrescricaoCompleted;
        
        /// <remarks/>
        public event DevolveDifeDataHoraPrescricoesIguaisPorPrescricaoCompletedEventHandler DevolveDifeDataHoraPrescricoesIguaisPorPrescricaoCompleted;
        
        /// <remarks/>
        public event DevolveDifeDataHoraPrescricoesIguaisPorAgrupadaCompletedEventHandler DevolveDifeDataHoraPrescricoesIguaisPorAgrupadaCompleted;
        
        /// <remarks/>
        public event GetPkPrescriptionCompletedEventHandler GetPkPrescriptionCompleted;
        
        /// <remarks/>
        public event GetCIPECatalogCompletedEventHandler GetCIPECatalogCompleted;
        
        /// <remarks/>
        public event GetPlanificacaoByPrescicaoMarcacaoCompletedEventHandler GetPlanificacaoByPrescicaoMarcacaoCompleted;
        
        /// <remarks/>
        public event GetPkDiagnosisPkPathologyFromPrescriptionCompletedEventHandler GetPkDiagnosisPkPathologyFromPrescriptionCompleted;
        
        /// <remarks/>
        public event GetPkDiagnosisPkPathologyFromPlanningCompletedEventHandler GetPkDiagnosisPkPathologyFromPlanningCompleted;
        
        /// <remarks/>
        public event LoadStdUnidadesTomaMedicamentosCompletedEventHandler LoadStdUnidadesTomaMedicamentosCompleted;
        
        /// <remarks/>
        public event LoadTypesNursingInterventionsCompletedEventHandler LoadTypesNursingInterventionsCompleted;
        
        /// <remarks/>
        public event GetPKPatientPathologyCompletedEventHandler GetPKPatientPathologyCompleted;

        /// <remarks/>
        public event GetSFromSOAPContactCompletedEventHandler GetSFromSOAPContactCompleted;

        /// <remarks/>
        public event GetPatientPathologySysKeyCompletedEventHandler GetPatientPathologySysKeyCompleted;

        /// <remarks/>
        public event GetProductsFromActCompletedEventHandler GetProductsFromActCompleted;

        /// <remarks/>
        public event IsBillableProductCompletedEventHandler IsBillableProductCompleted;

        /// <remarks/>
        public event GetDsIntervencoesPlanificacaoCompletedEventHandler GetDsIntervencoesPlanificacaoCompleted;
        
        /// <remarks/>
        public event GetPatientIDAtPlanningCompletedEventHandler GetPatientIDAtPlanningCompleted;

        /// <remarks/>
        public event LoadTypesNursingInterventionsTypdraraTroProblemLinkCompletedEventHandler LoadTypesNursingInterventionsTypdraraTroProblemLinkCompleted;

        /// <remarks/>
        public event TypdraraTroProblemLinkAndDiagnosisCompletedEventHandler TypdraraTroProblemLinkAndDiagnosisCompleted;

        /// <remarks/>
        public event GetDsFormsParameterizadosCompletedEventHandler GetDsFormsParameterizadosCompleted;

        /// <remarks/>
        public event TotalNursingInterventionTypdraraTroProblemLinkCompletedEventHandler TotalNursingInterventionTypdraraTroProblemLinkCompleted;

        /// <remarks/>
        public event LoadStdCatalogosCipeCompletedEventHandler LoadStdCatalogosCipeCompleted;
        
        /// <remarks/>
        public event GetBlankDSSTD_CATALOGOS_CIPExsdCompletedEventHandler GetBlankDSSTD_CATALOGOS_CIPExsdCompleted;
        
        /// <remarks/>
        public event LoadTypesNursingInterventionsExtensionCompletedEventHandler LoadTypesNursingInterventionsExtensionCompleted;

        /// <remarks/>
        public event GetNursingPrescriptionWithoutCarePlanCompletedEventHandler GetNursingPrescriptionWithoutCarePlanCompleted;

        /// <remarks/>
        public event GetPrescriptionDataCompletedEventHandler GetPrescriptionDataCompleted;

        /// <remarks/>
        public event GetTimeToleranceDataChangesCompletedEventHandler GetTimeToleranceDataChangesCompleted;

        /// <remarks/>
        public event GetDateAndPerformedUserIdCompletedEventHandler GetDateAndPerformedUserIdCompleted;

        /// <remarks/>
        public event InvoicedPlanningCompletedEventHandler InvoicedPlanningCompleted;

        /// <remarks/>
        public event RevertPlanningCompletedEventHandler RevertPlanningCompleted;
        
        /// <remarks/>
        public event UpdateNursingPrescriptionProductAuthorizationCompletedEventHandler UpdateNursingPrescriptionProductAuthorizationCompleted;

        /// <remarks/>
        public event IsCliPlanoSaudeIdCompletedEventHandler IsCliPlanoSaudeIdCompleted;

        /// <remarks/>
        public event SaveOncologicProtocolPrescriptionsCompletedEventHandler SaveOncologicProtocolPrescriptionsCompleted;

        /// <remarks/>
        public event HasPatientOncologyProtocolPlansPerformedCompletedEventHandler HasPatientOncologyProtocolPlansPerformedCompleted;

        /// <remarks/>
        public event SuspendPatientOncologycProtocolCompletedEventHandler SuspendPatientOncologycProtocolCompleted;

        /// <remarks/>
        public event GetLastPlacePatientProtocolCompletedEventHandler GetLastPlacePatientProtocolCompleted;

        /// <remarks/>
        public event SearchICNPbyTermCompletedEventHandler SearchICNPbyTermCompleted;

        /// <remarks/>
        public event ListICNPCompletedEventHandler ListICNPCompleted;
        
        /// <remarks/>
        public event ManagePatientTherapeuticAttitudeCompletedEventHandler ManagePatientTherapeuticAttitudeCompleted;
        
        /// <remarks/>
        public event GetOrganizationNursingPrescriptionGroupTemplatesCompletedEventHandler GetOrganizationNursingPrescriptionGroupTemplatesCompleted;

        /// <remarks/>
        public event ActualizarDSPrimeirasConsultasCessacaoMotivosActuaisCompletedEventHandler ActualizarDSPrimeirasConsultasCessacaoMotivosActuaisCompleted;

        /// <remarks/>
        public event ObterDSConsultasSeguintesCessacaoTabagicaCompletedEventHandler ObterDSConsultasSeguintesCessacaoTabagicaCompleted;

        /// <remarks/>
        public event ActualizarDSConsultasSeguintesCessacaoTabagicaCompletedEventHandler ActualizarDSConsultasSeguintesCessacaoTabagicaCompleted;

        /// <remarks/>
        public event ActualizarDSConsultasSeguintesCessacaoTabagicaSintomasCompletedEventHandler ActualizarDSConsultasSeguintesCessacaoTabagicaSintomasCompleted;

        /// <remarks/>
        public event ObterDSEscalasAvaliacaoCompletedEventHandler ObterDSEscalasAvaliacaoCompleted;

        /// <remarks/>
        public event ActualizarDSEscalasAvaliacaoFagerstromCompletedEventHandler ActualizarDSEscalasAvaliacaoFagerstromCompleted;

        /// <remarks/>
        public event ActualizarDSEscalasAvaliacaoRichmondCompletedEventHandler ActualizarDSEscalasAvaliacaoRichmondCompleted;

        /// <remarks/>
        public event ActualizarDSEscalasAvaliacaoHadsCompletedEventHandler ActualizarDSEscalasAvaliacaoHadsCompleted;

        /// <remarks/>
        public event ActualizarDSEscalasAvaliacaoDPOCCompletedEventHandler ActualizarDSEscalasAvaliacaoDPOCCompleted;

        /// <remarks/>
        public event ActualizarDSEscalasAvaliacaoSCOQOVCompletedEventHandler ActualizarDSEscalasAvaliacaoSCOQOVCompleted;

        /// <remarks/>
        public event ObterDSPlanosAccaoConsultasCessacaoTabagicaCompletedEventHandler ObterDSPlanosAccaoConsultasCessacaoTabagicaCompleted;

        /// <remarks/>
        public event ActualizarDSPlanosAccaoConsultasCessacaoTabagicaCompletedEventHandler ActualizarDSPlanosAccaoConsultasCessacaoTabagicaCompleted;

        /// <remarks/>
        public event ObterDSDiagnosticosEnfermagemUtentesCompletedEventHandler ObterDSDiagnosticosEnfermagemUtentesCompleted;

        /// <remarks/>
        public event ActualizarDSDiagnosticosEnfermagemUtentesCompletedEventHandler ActualizarDSDiagnosticosEnfermagemUtentesCompleted;

        /// <remarks/>
        public event ObterIntervencoesEnfermagemCompletedEventHandler ObterIntervencoesEnfermagemCompleted;

        /// <remarks/>
        public event ActualizarDSIntervencoesFrequentesCompletedEventHandler ActualizarDSIntervencoesFrequentesCompleted;

        /// <remarks/>
        public event ValidateClinicalProceduresAssociationCompletedEventHandler ValidateClinicalProceduresAssociationCompleted;

        /// <remarks/>
        public event GetDentistryToolsClinicalProceduresCompletedEventHandler GetDentistryToolsClinicalProceduresCompleted;

        /// <remarks/>
        public event ManageDentistryToolsClinicalProceduresCompletedEventHandler ManageDentistryToolsClinicalProceduresCompleted;

        /// <remarks/>
        public event ManageDentistryToolsClinicalProceduresTeethCompletedEventHandler ManageDentistryToolsClinicalProceduresTeethCompleted;

        /// <remarks/>
        public event ApagarActovalraLiosEstomatologiaCompletedEventHandler ApagarActovalraLiosEstomatologiaCompleted;

        /// <remarks/>
        public event ObtemProblemasContactoCompletedEventHandler ObtemProblemasContactoCompleted;

        /// <remarks/>
        public event ObtemOutrosProblemasContactoCompletedEventHandler ObtemOutrosProblemasContactoCompleted;

        /// <remarks/>
        public event ObtemMotivosContactoCompletedEventHandler ObtemMotivosContactoCompleted;

        /// <remarks/>
        public event GravaMotivosContactoCompletedEventHandler GravaMotivosContactoCompleted;

        /// <remarks/>
        public event ObterActosEstomatologiaConsumosCompletedEventHandler ObterActosEstomatologiaConsumosCompleted;

        /// <remarks/>
        public event ExisteActoDenteEstomatologiaCompletedEventHandler ExisteActoDenteEstomatologiaCompleted;

        /// <remarks/>
        public event ActualizarDentesActosCompletedEventHandler ActualizarDentesActosCompleted;

        /// <remarks/>
        public event ActualizarDSActosEstomatologiaDentesCompletedEventHandler ActualizarDSActosEstomatologiaDentesCompleted;

        /// <remarks/>
        public event ActualizarDSActosEstomatologiaCompletedEventHandler ActualizarDSActosEstomatologiaCompleted;

        /// <remarks/>
        public event ActualizarDSActosEstomatologiaConsumosCompletedEventHandler ActualizarDSActosEstomatologiaConsumosCompleted;

        /// <remarks/>
        public event ActualizarDSActosEstomatologiaExecutantesCompletedEventHandler ActualizarDSActosEstomatologiaExecutantesCompleted;

        /// <remarks/>
        public event ActualizarLogCompletedEventHandler ActualizarLogCompleted;

        /// <remarks/>
        public event ObterDSProgramaSaudeSOAPCompletedEventHandler ObterDSProgramaSaudeSOAPCompleted;

        /// <remarks/>
        public event ObterDSProgramaSaudeSOAPPorIntervenienteCompletedEventHandler ObterDSProgramaSaudeSOAPPorIntervenienteCompleted;

        /// <remarks/>
        public event ActualizarDSProgramaSaudeSOAPCompletedEventHandler ActualizarDSProgramaSaudeSOAPCompleted;

        /// <remarks/>
        public event AssociaProgramasSaudeCompletedEventHandler AssociaProgramasSaudeCompleted;

        /// <remarks/>
        public event ObterDSProvasAptidaoFisicaPorUtenteCompletedEventHandler ObterDSProvasAptidaoFisicaPorUtenteCompleted;

        /// <remarks/>
        public event ObterDSProvasAptidaoFisicaCompletedEventHandler ObterDSProvasAptidaoFisicaCompleted;

        /// <remarks/>
        public event ActualizarDSProvasAptidaoFisicaCompletedEventHandler ActualizarDSProvasAptidaoFisicaCompleted;

        /// <remarks/>
        public event ObterDSDomiciliosCompletedEventHandler ObterDSDomiciliosCompleted;

        /// <remarks/>
        public event ActualizarDSDomiciliosCompletedEventHandler ActualizarDSDomiciliosCompleted;

        /// <remarks/>
        public event ActualizarDSDomiciliosSOAPCompletedEventHandler ActualizarDSDomiciliosSOAPCompleted;

        /// <remarks/>
        public event ObterDSHabtiosAlimentaresCompletedEventHandler ObterDSHabtiosAlimentaresCompleted;

        /// <remarks/>
        public event ActualizarDSHabitosAlimentaresCompletedEventHandler ActualizarDSHabitosAlimentaresCompleted;

        /// <remarks/>
        public event ObterDSAvaliacaoNutricionalMUSTCompletedEventHandler ObterDSAvaliacaoNutricionalMUSTCompleted;

        /// <remarks/>
        public event ActualizarDSAvaliacaoNutricionalMUSTCompletedEventHandler ActualizarDSAvaliacaoNutricionalMUSTCompleted;

        /// <remarks/>
        public event ObterDSAvaliacaoNutricionalANSGCompletedEventHandler ObterDSAvaliacaoNutricionalANSGCompleted;

        /// <remarks/>
        public event ActualizarDSAvaliacaoNutricionalANSGCompletedEventHandler ActualizarDSAvaliacaoNutricionalANSGCompleted;

        /// <remarks/>
        public event ObterDSAvaliacaoNutricionalMNACompletedEventHandler ObterDSAvaliacaoNutricionalMNACompleted;

        /// <remarks/>
        public event ActualizarDSAvaliacaoNutricionalMNACompletedEventHandler ActualizarDSAvaliacaoNutricionalMNACompleted;

        /// <remarks/>
        public event ObterDSBiometriasNutricaoCompletedEventHandler ObterDSBiometriasNutricaoCompleted;

        /// <remarks/>
        public event ActualizarDSBiometriasNutricaoCompletedEventHandler ActualizarDSBiometriasNutricaoCompleted;

        /// <remarks/>
        public event VerificaSOAPNoContactoCompletedEventHandler VerificaSOAPNoContactoCompleted;

        /// <remarks/>
        public event VerificaSOAPCompletedEventHandler VerificaSOAPCompleted;

        /// <remarks/>
        public event ObtemDadosUtenteCompletedEventHandler ObtemDadosUtenteCompleted;

        /// <remarks/>
        public event ObtemListaEmpresasCompletedEventHandler ObtemListaEmpresasCompleted;

        /// <remarks/>
        public event ObtemListaMedicosCompletedEventHandler ObtemListaMedicosCompleted;

        /// <remarks/>
        public event ObtemLocaisOrganizacaoCompletedEventHandler ObtemLocaisOrganizacaoCompleted;

        /// <remarks/>
        public event ObtemDadosEspecialidadeCompletedEventHandler ObtemDadosEspecialidadeCompleted;

        /// <remarks/>
        public event ExecutaQueriesFichaEstatisticaCompletedEventHandler ExecutaQueriesFichaEstatisticaCompleted;

        /// <remarks/>
        public event VerificaLocalSlotMarcacaoCompletedEventHandler VerificaLocalSlotMarcacaoCompleted;

        /// <remarks/>
        public event ObterDSEducacaoSaudeColectivasCompletedEventHandler ObterDSEducacaoSaudeColectivasCompleted;

        /// <remarks/>
        public event ActualizarDSEducacaoSaudeColectivasCompletedEventHandler ActualizarDSEducacaoSaudeColectivasCompleted;

        /// <remarks/>
        public event GetGroupHealthEducationTargetAudienceLinkCompletedEventHandler GetGroupHealthEducationTargetAudienceLinkCompleted;

        /// <remarks/>
        public event ManageGroupHealthEducationTargetAudienceLinkCompletedEventHandler ManageGroupHealthEducationTargetAudienceLinkCompleted;

        /// <remarks/>
        public event ActualizarDSEducacaoSaudeColectivasTemasCompletedEventHandler ActualizarDSEducacaoSaudeColectivasTemasCompleted;

        /// <remarks/>
        public event ActualizarDSEducacaoSaudeColectivasProfissionaisCompletedEventHandler ActualizarDSEducacaoSaudeColectivasProfissionaisCompleted;

        /// <remarks/>
        public event ActualizarDSEducacaoSaudeColectivasUtentesCompletedEventHandler ActualizarDSEducacaoSaudeColectivasUtentesCompleted;

        /// <remarks/>
        public event ActualizarDSEducacaoSaudeColectivasTodosCompletedEventHandler ActualizarDSEducacaoSaudeColectivasTodosCompleted;

        /// <remarks/>
        public event ObterIntervencoesTratamentosCompletedEventHandler ObterIntervencoesTratamentosCompleted;

        /// <remarks/>
        public event ObterPrescricoesPlanificacoesCompletedEventHandler ObterPrescricoesPlanificacoesCompleted;

        /// <remarks/>
        public event GetLastPrescriptionInterventionTreatmentPlaceCompletedEventHandler GetLastPrescriptionInterventionTreatmentPlaceCompleted;

        /// <remarks/>
        public event ActualizarIntervencoesPrescricaoCompletedEventHandler ActualizarIntervencoesPrescricaoCompleted;

        /// <remarks/>
        public event ObterAgudizacoesCompletedEventHandler ObterAgudizacoesCompleted;

        /// <remarks/>
        public event ObterAgudizacoesByPkCompletedEventHandler ObterAgudizacoesByPkCompleted;

        /// <remarks/>
        public event ObterAgudizacoesByDateCompletedEventHandler ObterAgudizacoesByDateCompleted;

        /// <remarks/>
        public event ActualizarAgudizacaoCompletedEventHandler ActualizarAgudizacaoCompleted;

        /// <remarks/>
        public event ObterAgudizacaoByPkInternamentoCompletedEventHandler ObterAgudizacaoByPkInternamentoCompleted;

        /// <remarks/>
        public event ObterDSPrintNotasOcorrencias_utenteCompletedEventHandler ObterDSPrintNotasOcorrencias_utenteCompleted;

        /// <remarks/>
        public event ObterDSPrintNotasOcorrencias_areaCompletedEventHandler ObterDSPrintNotasOcorrencias_areaCompleted;

        /// <remarks/>
        public event ObterDSPrintNotasOcorrencias_unid_orgCompletedEventHandler ObterDSPrintNotasOcorrencias_unid_orgCompleted;

        /// <remarks/>
        public event ObterDSPrintNotasOcorrencias_orgCompletedEventHandler ObterDSPrintNotasOcorrencias_orgCompleted;

        /// <remarks/>
        public event ObterExclusoesAlertasCompletedEventHandler ObterExclusoesAlertasCompleted;

        /// <remarks/>
        public event ActualizarExclusoesAlertasCompletedEventHandler ActualizarExclusoesAlertasCompleted;

        /// <remarks/>
        public event ObterDSActovalraLiosAccoesColectivasCompletedEventHandler ObterDSActovalraLiosAccoesColectivasCompleted;

        /// <remarks/>
        public event ActualizarDSActovalraLiosAccoesColectivasCompletedEventHandler ActualizarDSActovalraLiosAccoesColectivasCompleted;

        /// <remarks/>
        public event ObterDSCondicoesExcluidasUtentesCompletedEventHandler ObterDSCondicoesExcluidasUtentesCompleted;

        /// <remarks/>
        public event ActualizarDSCondicoesExcluidasUtentesCompletedEventHandler ActualizarDSCondicoesExcluidasUtentesCompleted;

        /// <remarks/>
        public event VerificaExistenciaCondicaoCompletedEventHandler VerificaExistenciaCondicaoCompleted;

        /// <remarks/>
        public event ObterViasAdministracaoProdutoCompletedEventHandler ObterViasAdministracaoProdutoCompleted;

        /// <remarks/>
        public event ObterViasAdministracaoProdutoAdmissiveisCompletedEventHandler ObterViasAdministracaoProdutoAdmissiveisCompleted;

        /// <remarks/>
        public event ObterViasAdministracaoAdmissiveisProdutoCompletedEventHandler ObterViasAdministracaoAdmissiveisProdutoCompleted;

        /// <remarks/>
        public event ObterDCIProdutoCompletedEventHandler ObterDCIProdutoCompleted;

        /// <remarks/>
        public event DevolveUnidadeProdutoCompletedEventHandler DevolveUnidadeProdutoCompleted;

        /// <remarks/>
        public event PlanificarPrescricaoPlanoCuidadosCompletedEventHandler PlanificarPrescricaoPlanoCuidadosCompleted;

        /// <remarks/>
        public event CancelarPlanificacoesFuturasPlanoCuidadosCompletedEventHandler CancelarPlanificacoesFuturasPlanoCuidadosCompleted;

        /// <remarks/>
        public event ReplanificarPrescricaoPlanoCuidadosComSuspensaoPorEdicaoCompletedEventHandler ReplanificarPrescricaoPlanoCuidadosComSuspensaoPorEdicaoCompleted;

        /// <remarks/>
        public event ReplanificarPrescricaoPlanoCuidadosCompletedEventHandler ReplanificarPrescricaoPlanoCuidadosCompleted;

        /// <remarks/>
        public event ObterTerapeuticaActualInternamentoUtenteSimplesCompletedEventHandler ObterTerapeuticaActualInternamentoUtenteSimplesCompleted;

        /// <remarks/>
        public event ObterIntervencoesByDiagnosticsCompletedEventHandler ObterIntervencoesByDiagnosticsCompleted;

        /// <remarks/>
        public event GetTherapeuticAttitudesCompletedEventHandler GetTherapeuticAttitudesCompleted;

        /// <remarks/>
        public event ObterPlanificacoesAtuaisCompletedEventHandler ObterPlanificacoesAtuaisCompleted;

        /// <remarks/>
        public event ObterTerapeuticaActualInternamentoUtenteCompletedEventHandler ObterTerapeuticaActualInternamentoUtenteCompleted;

        /// <remarks/>
        public event NewObterTerapeuticaActualInternamentoUtenteCompletedEventHandler NewObterTerapeuticaActualInternamentoUtenteCompleted;

        /// <remarks/>
        public event ObterTerapeuticaActualInternamentoUtenteComCircuitoMedicamentoCompletedEventHandler ObterTerapeuticaActualInternamentoUtenteComCircuitoMedicamentoCompleted;

        /// <remarks/>
        public event SuspenderTerapeuticaInternaCompletedEventHandler SuspenderTerapeuticaInternaCompleted;

        /// <remarks/>
        public event ObterDadosMomentosHorasFixasPeriodosPrescricaoInternaCompletedEventHandler ObterDadosMomentosHorasFixasPeriodosPrescricaoInternaCompleted;

        /// <remarks/>
        public event GetPrescriptionsToExtendCompletedEventHandler GetPrescriptionsToExtendCompleted;

        /// <remarks/>
        public event GetEpisodesPrescriptionChangedCompletedEventHandler GetEpisodesPrescriptionChangedCompleted;

        /// <remarks/>
        public event PlanificarPrescricoesContinuasPlanoCuidadosCompletedEventHandler PlanificarPrescricoesContinuasPlanoCuidadosCompleted;

        /// <remarks/>
        public event ExtendCarePlanPrescriptionTreatmentsCompletedEventHandler ExtendCarePlanPrescriptionTreatmentsCompleted;

        /// <remarks/>
        public event TratarNotificacoesCompletedEventHandler TratarNotificacoesCompleted;

        /// <remarks/>
        public event DevolveDescricaoPosologiaExtensoCompletedEventHandler DevolveDescricaoPosologiaExtensoCompleted;

        /// <remarks/>
        public event DevolveDescricaoPlanoTerapeuticoExtensoCompletedEventHandler DevolveDescricaoPlanoTerapeuticoExtensoCompleted;

        /// <remarks/>
        public event DevolveDuracaoExtensoCompletedEventHandler DevolveDuracaoExtensoCompleted;

        /// <remarks/>
        public event DevolvePlanoTerapeuticoExtensoCompletedEventHandler DevolvePlanoTerapeuticoExtensoCompleted;

        /// <remarks/>
        public event DevolveInicioTratamentoExtensoCompletedEventHandler DevolveInicioTratamentoExtensoCompleted;

        /// <remarks/>
        public event ObterRequisicoesPrescricoesEnfermagemCompletedEventHandler ObterRequisicoesPrescricoesEnfermagemCompleted;

        /// <remarks/>
        public event ObterTratamentosRequisicoesPrescricoesEnfermagemCompletedEventHandler ObterTratamentosRequisicoesPrescricoesEnfermagemCompleted;

        /// <remarks/>
        public event IsProdutoCHNMCompletedEventHandler IsProdutoCHNMCompleted;

        /// <remarks/>
        public event ObterViasAdministracaoMedicamentoCompletedEventHandler ObterViasAdministracaoMedicamentoCompleted;

        /// <remarks/>
        public event ObterUnidadesTomaMedicamentoCompletedEventHandler ObterUnidadesTomaMedicamentoCompleted;

        /// <remarks/>
        public event LogPatientInformationAccessDetailCompletedEventHandler LogPatientInformationAccessDetailCompleted;

        /// <remarks/>
        public event GetPatientInterventionsByScheduleCompletedEventHandler GetPatientInterventionsByScheduleCompleted;

        /// <remarks/>
        public event CanDeleteNursingInterventionCompletedEventHandler CanDeleteNursingInterventionCompleted;

        /// <remarks/>
        public event SetPatientInterventionsCompletedEventHandler SetPatientInterventionsCompleted;

        /// <remarks/>
        public event ObterDSInternamentosListaCompletedEventHandler ObterDSInternamentosListaCompleted;

        /// <remarks/>
        public event ObterDSInternamentosSemCamaListaCompletedEventHandler ObterDSInternamentosSemCamaListaCompleted;

        /// <remarks/>
        public event ObterDSPlanosIndividuaisIntegradosCompletedEventHandler ObterDSPlanosIndividuaisIntegradosCompleted;

        /// <remarks/>
        public event ObterDSPlanosIndividuaisIntegradosTiposCompletedEventHandler ObterDSPlanosIndividuaisIntegradosTiposCompleted;

        /// <remarks/>
        public event ActualizarTipoPlanoIndividualIntegradoUtenteCompletedEventHandler ActualizarTipoPlanoIndividualIntegradoUtenteCompleted;

        /// <remarks/>
        public event ObterDSPlanosIndividuaisIntegradosResultadosCompletedEventHandler ObterDSPlanosIndividuaisIntegradosResultadosCompleted;
    }
}
