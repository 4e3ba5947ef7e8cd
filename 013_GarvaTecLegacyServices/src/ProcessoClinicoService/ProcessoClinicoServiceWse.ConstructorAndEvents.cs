/*
 * Sets up a web service client proxy whose address comes from application settings and whose use
 * of default credentials follows that address. The constructor assigns the configured address and
 * turns on default credentials only when IsLocalFileSystemWebService reports the address as local.
 * It records in useDefaultCredentialsSetExplicitly whether the credential choice came from a
 * caller. The hiding Url and UseDefaultCredentials properties share that flag: setting
 * UseDefaultCredentials marks it, and moving Url away from a local address drops default
 * credentials only while the flag is still unset. The rest of the class declares public completion
 * events, each with its own handler type.
 */
namespace GarvaTec.LegacyServices.ProcessoClinicoService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class ProcessoClinicoServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {
        
        /// <summary>
        /// Reads the address once from settings and decides the starting credential state from it.
        /// For example, a local address ends with UseDefaultCredentials true and the flag false, so
        /// a later change to a non-local Url switches credentials off. A non-local address ends
        /// with the flag true and UseDefaultCredentials left as the base class has it, so later Url
        /// changes never touch credentials.
        /// </summary>
        public ProcessoClinicoServiceWse() {
            // Goes through the hiding Url setter below, not straight to base.Url. Its check
            // therefore runs against whatever base.Url held before this assignment. The address is
            // taken from settings only here, so later changes to the setting do not reach an
            // instance that already exists.
            this.Url = global::GarvaTec.LegacyServices.Properties.Settings.Default.GarvaTec_LegacyServices_ProcessoClinicoService_ProcessoClinicoService;
            // Tests this.Url, which now holds the configured value. The decision rests on the
            // address just assigned, not on the one the setter inspected.
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                // Goes through the hiding UseDefaultCredentials setter, which also sets
                // useDefaultCredentialsSetExplicitly to true as a side effect.
                this.UseDefaultCredentials = true;
                // Must come after the line above. It undoes the side effect so that default
                // credentials count as chosen by the constructor, not by a caller. If the two
                // lines were swapped, the flag would stay true and a later move to a non-local Url
                // would keep sending default credentials.
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                // For a non-local starting address the flag is set to true even though no caller
                // chose anything. The Url setter's reset can then never fire for this instance,
                // whatever addresses are assigned later.
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        /// <summary>
        /// Hides the base Url with new rather than overriding it. The extra credential logic runs
        /// only when the property is reached through a ProcessoClinicoServiceWse-typed reference.
        /// Code holding this object as its base type sets base.Url directly and skips the check.
        /// </summary>
        public new string Url {
            get {
                // Reading adds no behaviour. The hiding exists only for the setter.
                return base.Url;
            }

            set {
                // All three conditions must hold. The current base.Url is the old address, before
                // assignment, and it must be local. No caller has set UseDefaultCredentials. The
                // new value must not be local. Trace: local to remote turns credentials off.
                // Remote to local leaves them as they are, because the old address fails the first
                // test. Local to local keeps them on.
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    // Writes base.UseDefaultCredentials, not this.UseDefaultCredentials, so the
                    // flag stays false. After local to remote to local, credentials remain off,
                    // because the second change starts from a non-local address.
                    base.UseDefaultCredentials = false;
                }

                // The assignment comes after the check on purpose. Assigning first would make
                // base.Url equal value, and the old-versus-new comparison above could never see a
                // change from local to non-local.
                base.Url = value;
            }
        }

        /// <summary>
        /// Also hides the base member with new. A write through a base-typed reference changes the
        /// credential setting without marking the flag, and a later Url change can still turn it
        /// off.
        /// </summary>
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }

            set {
                // Every write through this property counts as an explicit choice, even one that
                // repeats the current value.
                base.UseDefaultCredentials = value;
                // Once true, this flag is never set back to false anywhere in this file outside
                // the constructor. Any caller assignment therefore keeps the Url setter from
                // changing credentials for the rest of the instance's life.
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        /// <summary>
        /// Field-like events such as this one hold null until the first handler is attached with
        /// +=, and return to null when the last one is removed. Handlers run in the order they were
        /// added. Subscriptions belong to one proxy instance only, so a handler attached to one
        /// instance never hears completions raised on another.
        /// </summary>
        public event GetLaboratoryTestsCompletedEventHandler GetLaboratoryTestsCompleted;

        /// <summary>
        /// Each event has its own delegate type. A delegate instance built for one event cannot be
        /// assigned to another even if the signatures match, but the same method group can be
        /// converted to each type separately.
        /// </summary>
        public event GetRequestRequisitionModelFrequentLaboratoryTestCompletedEventHandler GetRequestRequisitionModelFrequentLaboratoryTestCompleted;

        public event GetLaboratoryTestRequestRequisitionModelsCompletedEventHandler GetLaboratoryTestRequestRequisitionModelsCompleted;

        public event AtualizarDestinoDasPlanificacoesCompletedEventHandler AtualizarDestinoDasPlanificacoesCompleted;

        public event GetSuspendedNursingPrescriptionsByPrescriptionCompletedEventHandler GetSuspendedNursingPrescriptionsByPrescriptionCompleted;

        public event ObterUtilizadoresEquipaSaudeCompletedEventHandler ObterUtilizadoresEquipaSaudeCompleted;

        public event ObterUtilizadoresOrganizacaoCompletedEventHandler ObterUtilizadoresOrganizacaoCompleted;

        public event UpdateMarcacaoPlanificacaoEnfermagemCompletedEventHandler UpdateMarcacaoPlanificacaoEnfermagemCompleted;

        public event GetPlanificacoesActividadesDomiciliaresCompletedEventHandler GetPlanificacoesActividadesDomiciliaresCompleted;

        public event GetPatientWithNursingIntervationByLocalAndDateWithoutScheduleCompletedEventHandler GetPatientWithNursingIntervationByLocalAndDateWithoutScheduleCompleted;

        public event CheckExistingNursingInterventionCarePlanRelatedDiagnosisCompletedEventHandler CheckExistingNursingInterventionCarePlanRelatedDiagnosisCompleted;

        public event CheckExistingNursingInterventionCarePlanNotRealizedCompletedEventHandler CheckExistingNursingInterventionCarePlanNotRealizedCompleted;

        public event CheckExistingFutureNursingInterventionCarePlanCompletedEventHandler CheckExistingFutureNursingInterventionCarePlanCompleted;

        public event GetNursingCatalogInterventionsCompletedEventHandler GetNursingCatalogInterventionsCompleted;

        public event GetPatientPathologiesDescriptionsCompletedEventHandler GetPatientPathologiesDescriptionsCompleted;

        public event GetPatientNursingDiagnosticsDescriptionsCompletedEventHandler GetPatientNursingDiagnosticsDescriptionsCompleted;

        public event GetNursingInterventionsPresentationCompletedEventHandler GetNursingInterventionsPresentationCompleted;

        public event GetNursingInterventionCarePlanValidationCompletedEventHandler GetNursingInterventionCarePlanValidationCompleted;

        public event PrescriptionHasDoubleValidationCompletedEventHandler PrescriptionHasDoubleValidationCompleted;

        public event ProductsHasDoubleValidationCompletedEventHandler ProductsHasDoubleValidationCompleted;

        public event SaveDoubleValidationCompletedEventHandler SaveDoubleValidationCompleted;

        public event UpdateDoubleValidationCompletedEventHandler UpdateDoubleValidationCompleted;

        public event ChangeDoubleValidationStateCompletedEventHandler ChangeDoubleValidationStateCompleted;

        public event GetProductsNameCompletedEventHandler GetProductsNameCompleted;

        /// <summary>
        /// The events here follow the same pattern. Each name ends in Completed, and its handler
        /// type is that name followed by EventHandler. Code that raises or subscribes to these
        /// events has to keep that pairing.
        /// </summary>
        public event GetPessoaSQLCompletedEventHandler GetPessoaSQLCompleted;

        public event GetValidationPlanningsCompletedEventHandler GetValidationPlanningsCompleted;

        public event GetPkProductsCompletedEventHandler GetPkProductsCompleted;

        public event GetDoubleValidationTaskCompletedEventHandler GetDoubleValidationTaskCompleted;

        public event GetEnconterIdCompletedEventHandler GetEnconterIdCompleted;

        public event PlanningHasDoubleValidationAndIsValidatedCompletedEventHandler PlanningHasDoubleValidationAndIsValidatedCompleted;

        public event GetNursingPrescriptionProductAuthorizationCompletedEventHandler GetNursingPrescriptionProductAuthorizationCompleted;

        public event UpdateNursingPrescriptionProductAuthorizationCompletedEventHandler UpdateNursingPrescriptionProductAuthorizationCompleted;

        public event GetPkCustomFormFromAuthorizationRequiredCHNMCompletedEventHandler GetPkCustomFormFromAuthorizationRequiredCHNMCompleted;

        public event GetAntiMicrobialsPkCustomFormsCompletedEventHandler GetAntiMicrobialsPkCustomFormsCompleted;

        public event SaveEditAntiMicrobialsCustomFormCompletedEventHandler SaveEditAntiMicrobialsCustomFormCompleted;

        public event GetLatestWeightAndHeightCompletedEventHandler GetLatestWeightAndHeightCompleted;

        public event GetIntFromPkDiagnosisCompletedEventHandler GetIntFromPkDiagnosisCompleted;

        public event GetPatientTherapeuticAttitudeCompletedEventHandler GetPatientTherapeuticAttitudeCompleted;

        public event CancelTherapeuticAttitudeCompletedEventHandler CancelTherapeuticAttitudeCompleted;

        /// <summary>
        /// This name starts with a lower-case letter, and C# names are case-sensitive. Subscribers
        /// must write actualizarMotivosCancelamentoIntervencoesCompleted exactly as declared. A
        /// capitalised spelling refers to a member that does not exist here.
        /// </summary>
        public event actualizarMotivosCancelamentoIntervencoesCompletedEventHandler actualizarMotivosCancelamentoIntervencoesCompleted;

        public event ObterPlanoTrabalhosCompletedEventHandler ObterPlanoTrabalhosCompleted;

        public event ObterPlanoTrabalhosAmbCompletedEventHandler ObterPlanoTrabalhosAmbCompleted;

        public event ObterPlanoTrabalhosAmbPorDataCompletedEventHandler ObterPlanoTrabalhosAmbPorDataCompleted;

        public event ActualizarPlanoTrabalhosCompletedEventHandler ActualizarPlanoTrabalhosCompleted;

        public event ActualizarPlanoTrabalhosAmbHojeCompletedEventHandler ActualizarPlanoTrabalhosAmbHojeCompleted;

        public event ActualizarPlanoTrabalhosAmbPassadoCompletedEventHandler ActualizarPlanoTrabalhosAmbPassadoCompleted;

        public event ActualizarPlanoTrabalhosAmbFuturoCompletedEventHandler ActualizarPlanoTrabalhosAmbFuturoCompleted;

        public event ObterPlanoTrabalhosIntCompletedEventHandler ObterPlanoTrabalhosIntCompleted;

        public event ObterPrescricaoSOSCompletedEventHandler ObterPrescricaoSOSCompleted;

        public event ObterPlanoTrabalhosAnteriorIntCompletedEventHandler ObterPlanoTrabalhosAnteriorIntCompleted;

        public event ObterPlanoTrabalhosFuturoIntCompletedEventHandler ObterPlanoTrabalhosFuturoIntCompleted;

        public event ObterPlanoTrabalhosHojeIntCompletedEventHandler ObterPlanoTrabalhosHojeIntCompleted;

        public event EncerrarInternamentoUtenteCompletedEventHandler EncerrarInternamentoUtenteCompleted;

        public event ObterPlanoTrabalhosIntPorDataCompletedEventHandler ObterPlanoTrabalhosIntPorDataCompleted;

        public event ActualizarPlanoTrabalhosIntHojeCompletedEventHandler ActualizarPlanoTrabalhosIntHojeCompleted;

        public event ActualizarPlanoTrabalhosIntPassadoCompletedEventHandler ActualizarPlanoTrabalhosIntPassadoCompleted;

        public event ActualizarPlanoTrabalhosIntFuturoCompletedEventHandler ActualizarPlanoTrabalhosIntFuturoCompleted;

        public event ActualizarPrescricaoSOSCompletedEventHandler ActualizarPrescricaoSOSCompleted;

        public event ObterActovalraLiosUtentesEnfermagemCompletedEventHandler ObterActovalraLiosUtentesEnfermagemCompleted;

        public event ActualizarActovalraLiosUtentesEnfermagemCompletedEventHandler ActualizarActovalraLiosUtentesEnfermagemCompleted;

        public event ActualizarConsumosActovalraLiosUtentesEnfermagemCompletedEventHandler ActualizarConsumosActovalraLiosUtentesEnfermagemCompleted;

        public event ObterDSNursingPrescriptionObservationCompletedEventHandler ObterDSNursingPrescriptionObservationCompleted;

        public event ActualizarDSNursingPrescriptionObservationCompletedEventHandler ActualizarDSNursingPrescriptionObservationCompleted;

        public event ObterPlanificacaoPeloPkCompletedEventHandler ObterPlanificacaoPeloPkCompleted;

        public event ObterDSRealizacaoIntervencaoEnfermagemCompletedEventHandler ObterDSRealizacaoIntervencaoEnfermagemCompleted;

        public event CancelNursingPrescriptionSOSCompletedEventHandler CancelNursingPrescriptionSOSCompleted;

        public event SuspendHospitalizationNursingPrescriptionCompletedEventHandler SuspendHospitalizationNursingPrescriptionCompleted;

        public event SuspendHospitalizationNursingPrescriptionWithoutEndCompletedEventHandler SuspendHospitalizationNursingPrescriptionWithoutEndCompleted;

        public event AlterHospitalizationNursingPrescriptionWithoutEndToNursingCompletedEventHandler AlterHospitalizationNursingPrescriptionWithoutEndToNursingCompleted;

        public event CanSuspendMedicationPrescriptionCompletedEventHandler CanSuspendMedicationPrescriptionCompleted;

        public event ActualizarDSRealizacaoIntervencaoEnfermagemCircuitoMedicamentoCompletedEventHandler ActualizarDSRealizacaoIntervencaoEnfermagemCircuitoMedicamentoCompleted;

        public event ActualizarDSRealizacaoIntervencaoEnfermagemCompletedEventHandler ActualizarDSRealizacaoIntervencaoEnfermagemCompleted;

        public event ObterPlanificacaoPaiAgrupadorCompletedEventHandler ObterPlanificacaoPaiAgrupadorCompleted;

        public event GetClinicalEpisodeByEpisodeIdentifierIdCompletedEventHandler GetClinicalEpisodeByEpisodeIdentifierIdCompleted;

        /// <summary>
        /// Another name that starts in lower case. Its handler type,
        /// getAgendasAccessCompletedEventHandler, keeps the same casing and must be named exactly.
        /// </summary>
        public event getAgendasAccessCompletedEventHandler getAgendasAccessCompleted;

        public event PatientHasTherapeuticChangesCompletedEventHandler PatientHasTherapeuticChangesCompleted;

        public event EpisodeInternalPrescriptionUpdateCompletedEventHandler EpisodeInternalPrescriptionUpdateCompleted;

        public event HasPatientsTherapeuticSuspendedCompletedEventHandler HasPatientsTherapeuticSuspendedCompleted;

        public event LoadInternalTherapeuticChangesCompletedEventHandler LoadInternalTherapeuticChangesCompleted;

        public event ManageInternalTherapeuticChangesCompletedEventHandler ManageInternalTherapeuticChangesCompleted;

        public event GetPrescriptionSuspensionsCompletedEventHandler GetPrescriptionSuspensionsCompleted;

        public event ObterDSOpcoesMapaUtentesCompletedEventHandler ObterDSOpcoesMapaUtentesCompleted;

        public event ActualizarDSOpcoesMapaUtentesCompletedEventHandler ActualizarDSOpcoesMapaUtentesCompleted;

        public event DevolveInternamentoAtivoUtenteCompletedEventHandler DevolveInternamentoAtivoUtenteCompleted;

        public event DevolveInternamentoUtenteCompletedEventHandler DevolveInternamentoUtenteCompleted;

        public event ObterDSGuiasTransporteCompletedEventHandler ObterDSGuiasTransporteCompleted;

        public event ActualizarDSGuiasTransporteCompletedEventHandler ActualizarDSGuiasTransporteCompleted;

        public event ValidaFormularioParaApagarCompletedEventHandler ValidaFormularioParaApagarCompleted;

        public event DevolveDSCustomFormBySoapCompletedEventHandler DevolveDSCustomFormBySoapCompleted;

        public event DevolveDSCustomFormByPlanificacaoEnfermagemCompletedEventHandler DevolveDSCustomFormByPlanificacaoEnfermagemCompleted;

        public event DevolveDSCustomFormByTriagePTLSEpisodeCompletedEventHandler DevolveDSCustomFormByTriagePTLSEpisodeCompleted;

        public event DevolveDSCustomFormByActivityGroupSessionCompletedEventHandler DevolveDSCustomFormByActivityGroupSessionCompleted;

        public event DevolveDSCustomFormCompletedEventHandler DevolveDSCustomFormCompleted;

        public event ApagaDSCustomFormCompletedEventHandler ApagaDSCustomFormCompleted;

        public event DevolveDSCustomFormM1SysClKeyCompletedEventHandler DevolveDSCustomFormM1SysClKeyCompleted;

        public event DevolveFormularioAvaliacaoEstadoUtenteCompletedEventHandler DevolveFormularioAvaliacaoEstadoUtenteCompleted;

        public event DevolveRespostasPreenchimentoInicialFormularioCompletedEventHandler DevolveRespostasPreenchimentoInicialFormularioCompleted;

        public event CustomFormNursingPrescriptionRegistryCompletedEventHandler CustomFormNursingPrescriptionRegistryCompleted;

        public event AddPatientCustomFormCompletedEventHandler AddPatientCustomFormCompleted;

        public event ActualizarDSCustomFormCompletedEventHandler ActualizarDSCustomFormCompleted;

        public event CalculaPontuacaoCustomFormCompletedEventHandler CalculaPontuacaoCustomFormCompleted;

        public event CreateCustomFormHealthProblemLinkCompletedEventHandler CreateCustomFormHealthProblemLinkCompleted;

        public event ObterPkCustomFormUltimoFormularioPreenchidoUtenteCompletedEventHandler ObterPkCustomFormUltimoFormularioPreenchidoUtenteCompleted;

        public event PodeAdicionarFormularioUtenteCompletedEventHandler PodeAdicionarFormularioUtenteCompleted;

        public event ObterSensoresAtribuidosUtentesCompletedEventHandler ObterSensoresAtribuidosUtentesCompleted;

        public event ActualizarDSAtribuicaoSensoresUtentesCompletedEventHandler ActualizarDSAtribuicaoSensoresUtentesCompleted;

        public event ObterDSAtribuicaoSensoresUtentesCompletedEventHandler ObterDSAtribuicaoSensoresUtentesCompleted;

        public event GetLastBiometryHeightCompletedEventHandler GetLastBiometryHeightCompleted;

        public event GetLastBiometryWeightCompletedEventHandler GetLastBiometryWeightCompleted;

        public event CheckBirthControlChronicMedicationExistsCompletedEventHandler CheckBirthControlChronicMedicationExistsCompleted;

        public event AddBirthControlChronicMedicationCompletedEventHandler AddBirthControlChronicMedicationCompleted;

        /// <summary>
        /// Like the others, this event only stores its subscribers. Nothing in this class raises
        /// it, so attaching a handler has no effect until code elsewhere invokes the event.
        /// </summary>
        public event ActualizarLogCompletedEventHandler ActualizarLogCompleted;

        public event ActualizarDSPrescriptionDetailCompletedEventHandler ActualizarDSPrescriptionDetailCompleted;

        public event GetAcoesCustomFormCompletedEventHandler GetAcoesCustomFormCompleted;

        public event GravaAcoesCustomFormCompletedEventHandler GravaAcoesCustomFormCompleted;

        public event DoClinicalRiskCompletedEventHandler DoClinicalRiskCompleted;

        public event DoNursingDiagnosisActionCompletedEventHandler DoNursingDiagnosisActionCompleted;

        public event DoHealthProblemActionCompletedEventHandler DoHealthProblemActionCompleted;

        public event BiometriaPresenteExternamenteCompletedEventHandler BiometriaPresenteExternamenteCompleted;

        public event GetLaboratoryTestRequestAssociationsCompletedEventHandler GetLaboratoryTestRequestAssociationsCompleted;

        public event GetNumeroAssociacoesBiometriasCompletedEventHandler GetNumeroAssociacoesBiometriasCompleted;

        public event DeleteBiometriaUtenteCompletedEventHandler DeleteBiometriaUtenteCompleted;

        public event UpdatePatientEpisodeCompletedEventHandler UpdatePatientEpisodeCompleted;

        public event InsertPatientEpisodeCompletedEventHandler InsertPatientEpisodeCompleted;

        public event GetPatientEpisodesByContactCompletedEventHandler GetPatientEpisodesByContactCompleted;

        public event UpdatePatientEpisodesByContactCompletedEventHandler UpdatePatientEpisodesByContactCompleted;

        public event DissociarBiometriasFichaEspecialidadeCompletedEventHandler DissociarBiometriasFichaEspecialidadeCompleted;

        public event ObterDadosFamiliarBaixaCompletedEventHandler ObterDadosFamiliarBaixaCompleted;

        /// <summary>
        /// These two events differ only by the WithOperationStatus part of their names. Each has
        /// its own handler type, so a handler attached to one is never called for the other.
        /// </summary>
        public event CreateEventInfoWithOperationStatusCompletedEventHandler CreateEventInfoWithOperationStatusCompleted;

        public event CreateEventInfoCompletedEventHandler CreateEventInfoCompleted;

        public event ObterEpisodiovalraLiosUtenteCompletedEventHandler ObterEpisodiovalraLiosUtenteCompleted;

        public event ObterTiposDocumentosAnexoEpisodioCompletedEventHandler ObterTiposDocumentosAnexoEpisodioCompleted;

        public event ObterEpisodioClinicoContactoCompletedEventHandler ObterEpisodioClinicoContactoCompleted;

        public event PerformNursingSheduleOperationCompletedEventHandler PerformNursingSheduleOperationCompleted;

        public event GuardarSinaisVitaisUtenteCompletedEventHandler GuardarSinaisVitaisUtenteCompleted;

        public event CalculaNumCirurgiaCompletedEventHandler CalculaNumCirurgiaCompleted;

        public event GetBiometriasByCustomFormPatientCompletedEventHandler GetBiometriasByCustomFormPatientCompleted;

        public event GetFrequentLaboratoryTestItemsCompletedEventHandler GetFrequentLaboratoryTestItemsCompleted;

        public event UpdateFrequentLaboratoryTestGroupNameCompletedEventHandler UpdateFrequentLaboratoryTestGroupNameCompleted;

        public event UpdateFrequentLaboratoryTestParentCompletedEventHandler UpdateFrequentLaboratoryTestParentCompleted;

        public event RemoveFrequentLaboratoryTestItemCompletedEventHandler RemoveFrequentLaboratoryTestItemCompleted;

        public event AddFrequentLaboratoryTestGroupCompletedEventHandler AddFrequentLaboratoryTestGroupCompleted;

        public event AddFrequentLaboratoryTestCompletedEventHandler AddFrequentLaboratoryTestCompleted;

        public event ObterHabitosCompletedEventHandler ObterHabitosCompleted;

        public event ActualizarHabitosCompletedEventHandler ActualizarHabitosCompleted;

        public event ObterHistoriaMenstrualCompletedEventHandler ObterHistoriaMenstrualCompleted;

        public event ActualizarHistoriaMenstrualCompletedEventHandler ActualizarHistoriaMenstrualCompleted;

        public event ObterConsultasPlaneamentoFamiliarCompletedEventHandler ObterConsultasPlaneamentoFamiliarCompleted;

        public event ActualizarConsultasPlaneamentoFamiliarCompletedEventHandler ActualizarConsultasPlaneamentoFamiliarCompleted;

        public event ObterBiometriasPFCompletedEventHandler ObterBiometriasPFCompleted;

        public event ActualizarBiometriasPFCompletedEventHandler ActualizarBiometriasPFCompleted;

        public event ObterBiometriasHipertensoCompletedEventHandler ObterBiometriasHipertensoCompleted;

        public event ObterMedicacaoCronicaHipertensoCompletedEventHandler ObterMedicacaoCronicaHipertensoCompleted;

        public event ActualizarBiometriasHipertensoCompletedEventHandler ActualizarBiometriasHipertensoCompleted;

        public event ObterRiscoDoencaCoronariaCompletedEventHandler ObterRiscoDoencaCoronariaCompleted;

        public event ActualizarRiscoDoencaCoronariaCompletedEventHandler ActualizarRiscoDoencaCoronariaCompleted;

        public event ObterDSScoreUtentesCompletedEventHandler ObterDSScoreUtentesCompleted;

        public event ActualizarDSScoreUtentesCompletedEventHandler ActualizarDSScoreUtentesCompleted;

        public event CalcularRiscoHipertensaoSCORECompletedEventHandler CalcularRiscoHipertensaoSCORECompleted;

        public event ObterDadosCalculocRiscoHipertensaoCompletedEventHandler ObterDadosCalculocRiscoHipertensaoCompleted;

        public event ObterBiometriasSaudeInfantilCompletedEventHandler ObterBiometriasSaudeInfantilCompleted;

        public event ActualizarBiometriasSaudeInfantilCompletedEventHandler ActualizarBiometriasSaudeInfantilCompleted;

        public event GetDadosSaudeInfantilCompletedEventHandler GetDadosSaudeInfantilCompleted;

        public event GetDadosUtenteSaudeInfantilCompletedEventHandler GetDadosUtenteSaudeInfantilCompleted;

        public event ObterPreNeoNatalCompletedEventHandler ObterPreNeoNatalCompleted;

        public event ActualizarPreNeoNatalCompletedEventHandler ActualizarPreNeoNatalCompleted;

        public event ObterRendimentoEscolarCompletedEventHandler ObterRendimentoEscolarCompleted;

        public event ActualizarRendimentoEscolarCompletedEventHandler ActualizarRendimentoEscolarCompleted;

        public event ObterAlimentacaoCompletedEventHandler ObterAlimentacaoCompleted;

        public event ActualizarAlimentacaoCompletedEventHandler ActualizarAlimentacaoCompleted;

        /// <summary>
        /// Removing a handler with -= removes only the most recently added matching entry. If the
        /// same method was attached twice, it runs once more per completion until it is removed a
        /// second time.
        /// </summary>
        public event ApagaProgressosEscalasPortalCompletedEventHandler ApagaProgressosEscalasPortalCompleted;

        public event ObterGravidezUtenteCompletedEventHandler ObterGravidezUtenteCompleted;

        public event ObterDSSaudeMaternaCompletedEventHandler ObterDSSaudeMaternaCompleted;

        public event ActualizarSaudeMaternaGravidezesCompletedEventHandler ActualizarSaudeMaternaGravidezesCompleted;

        public event ActualizarSaudeMaternaContactosCompletedEventHandler ActualizarSaudeMaternaContactosCompleted;

        public event ObterDSGoodwinCompletedEventHandler ObterDSGoodwinCompleted;

        public event ActualizarSaudeGoodwinCompletedEventHandler ActualizarSaudeGoodwinCompleted;

        public event ObterDSSaudeMaternaAnalisesCompletedEventHandler ObterDSSaudeMaternaAnalisesCompleted;

        public event ActualizarSaudeMaternaAnalisesCompletedEventHandler ActualizarSaudeMaternaAnalisesCompleted;

        public event ObterDSEscalasDesejoAmamentarCompletedEventHandler ObterDSEscalasDesejoAmamentarCompleted;

        public event ObterDSEscalasConhecimentosAmamentarCompletedEventHandler ObterDSEscalasConhecimentosAmamentarCompleted;

        public event ObterDSEscalasAmbienteCuidadosSaudeCompletedEventHandler ObterDSEscalasAmbienteCuidadosSaudeCompleted;

        public event ObterDSEscalasCapacidadePercebidaCompletedEventHandler ObterDSEscalasCapacidadePercebidaCompleted;

        public event ActualizarEscalasAmamentacaoCompletedEventHandler ActualizarEscalasAmamentacaoCompleted;

        public event ActualizarEscalaDesejoAmamentarCompletedEventHandler ActualizarEscalaDesejoAmamentarCompleted;

        public event ActualizarEscalaConhecimentosAmamentarCompletedEventHandler ActualizarEscalaConhecimentosAmamentarCompleted;

        public event ActualizarEscalaAmbienteCuidadosSaudeCompletedEventHandler ActualizarEscalaAmbienteCuidadosSaudeCompleted;

        public event ActualizarEscalaCapacidadePercebidaCompletedEventHandler ActualizarEscalaCapacidadePercebidaCompleted;

        public event IsPatientPregnantCompletedEventHandler IsPatientPregnantCompleted;

        public event RegisterChildBirthCompletedEventHandler RegisterChildBirthCompleted;

        public event GetPatientLastPregnancyCompletedEventHandler GetPatientLastPregnancyCompleted;

        public event GetPatientChildBirthsCompletedEventHandler GetPatientChildBirthsCompleted;

        public event DeleteChildBirthCompletedEventHandler DeleteChildBirthCompleted;

        public event SaveChildRecordBirthDetailsCompletedEventHandler SaveChildRecordBirthDetailsCompleted;

        public event DeleteChildRecordCompletedEventHandler DeleteChildRecordCompleted;

        /// <summary>
        /// Three more names begin in lower case: getAnalisesBiometriaCompleted,
        /// getPrescricoesCronicasCompleted and getFichaBaseDiabeticoCompleted. Their handler types
        /// follow the same casing.
        /// </summary>
        public event getAnalisesBiometriaCompletedEventHandler getAnalisesBiometriaCompleted;

        public event getPrescricoesCronicasCompletedEventHandler getPrescricoesCronicasCompleted;

        public event getFichaBaseDiabeticoCompletedEventHandler getFichaBaseDiabeticoCompleted;

        public event ActualizarAnalisesBiometriaCompletedEventHandler ActualizarAnalisesBiometriaCompleted;

        public event ActualizarFichaBaseDiabeticoCompletedEventHandler ActualizarFichaBaseDiabeticoCompleted;

        public event DevolveDadosBiometriasUtenteCompletedEventHandler DevolveDadosBiometriasUtenteCompleted;

        public event DevolveDecisaoTerapeuticaCompletedEventHandler DevolveDecisaoTerapeuticaCompleted;

        public event ActualizarDecisaoTerapeuticaCompletedEventHandler ActualizarDecisaoTerapeuticaCompleted;

        public event ActualizarIntervenientesDecisaoTerapeuticaCompletedEventHandler ActualizarIntervenientesDecisaoTerapeuticaCompleted;

        public event DevolvePatologiasUtenteDecisaoTerapeuticaCompletedEventHandler DevolvePatologiasUtenteDecisaoTerapeuticaCompleted;

        public event ObterDSLentesIntraocularesCompletedEventHandler ObterDSLentesIntraocularesCompleted;

        public event ActualizarLentesIntraocularesUtenteCompletedEventHandler ActualizarLentesIntraocularesUtenteCompleted;

        public event ActualizarDSObservacaoOftalmologicaCompletedEventHandler ActualizarDSObservacaoOftalmologicaCompleted;

        public event ObterDSObservacaoOftalmologicaCompletedEventHandler ObterDSObservacaoOftalmologicaCompleted;

        public event DevolveCirurgiasUtenteCompletedEventHandler DevolveCirurgiasUtenteCompleted;

        public event DevolveCirurgiasUtenteOftalmologiaCompletedEventHandler DevolveCirurgiasUtenteOftalmologiaCompleted;

        public event DevolveActividadesIXROLIXUtenteCompletedEventHandler DevolveActividadesIXROLIXUtenteCompleted;

        public event ActualizarCirurgiasUtenteCompletedEventHandler ActualizarCirurgiasUtenteCompleted;

        public event ActualizarEquipaCirurgicaCompletedEventHandler ActualizarEquipaCirurgicaCompleted;

        public event ActualizarMedicacaoCirurgiaCompletedEventHandler ActualizarMedicacaoCirurgiaCompleted;

        public event ActualizarActovalraLiosUtenteCompletedEventHandler ActualizarActovalraLiosUtenteCompleted;

        public event ActualizarDecomposicaoActovalraLiosUtenteCompletedEventHandler ActualizarDecomposicaoActovalraLiosUtenteCompleted;

        /// <summary>
        /// Lower-case name again. Subscribers must use getConsultasMedicoDesportivasCompleted
        /// exactly as spelled.
        /// </summary>
        public event getConsultasMedicoDesportivasCompletedEventHandler getConsultasMedicoDesportivasCompleted;

        public event ActualizarConsultasMedicoDesportivasCompletedEventHandler ActualizarConsultasMedicoDesportivasCompleted;

        /// <summary>
        /// Handlers stay attached for as long as the proxy instance lives. A long-lived proxy
        /// therefore keeps every subscriber object reachable until its handlers are removed.
        /// </summary>
        public event DeleteAllVacinnesByPatientCompletedEventHandler DeleteAllVacinnesByPatientCompleted;

        public event ObterProximasVacinacoesCompletedEventHandler ObterProximasVacinacoesCompleted;

        public event ObterVacinasRealizadasCompletedEventHandler ObterVacinasRealizadasCompleted;

        public event GetLastbatchByVaccineCompletedEventHandler GetLastbatchByVaccineCompleted;

        public event ActualizarVacinasRealizadasCompletedEventHandler ActualizarVacinasRealizadasCompleted;

        public event ActualizaDataExecucaoActividadesUtenteCompletedEventHandler ActualizaDataExecucaoActividadesUtenteCompleted;

        public event ObterAccaoDesenvolvidaCompletedEventHandler ObterAccaoDesenvolvidaCompleted;

        public event ObterEducacaoSaudeCompletedEventHandler ObterEducacaoSaudeCompleted;

        public event ObterEducacaoEnsinoByIntervencaoCompletedEventHandler ObterEducacaoEnsinoByIntervencaoCompleted;

        public event ObterEducacaoEnsinoCompletedEventHandler ObterEducacaoEnsinoCompleted;

        public event ObterEducacaoEnsinoPorRealizarCompletedEventHandler ObterEducacaoEnsinoPorRealizarCompleted;

        public event ActualizarEducacaoEnsinoCompletedEventHandler ActualizarEducacaoEnsinoCompleted;

        public event CalculaCamposEducacaoEnsinoCompletedEventHandler CalculaCamposEducacaoEnsinoCompleted;

        public event ObterActosEnfermagemCompletedEventHandler ObterActosEnfermagemCompleted;

        public event ObterDatasActosEnfermagemCompletedEventHandler ObterDatasActosEnfermagemCompleted;

        public event ObterActosEnfermagemPorRealizarCompletedEventHandler ObterActosEnfermagemPorRealizarCompleted;

        public event ActualizarActosEnfermagemCompletedEventHandler ActualizarActosEnfermagemCompleted;

        /// <summary>
        /// Raising code has to handle an event that has no subscribers, which is still null at that
        /// point.
        /// </summary>
        public event ObterCatalogoCIPECompletedEventHandler ObterCatalogoCIPECompleted;

        public event ObterAcceptedTermCompletedEventHandler ObterAcceptedTermCompleted;

        public event ObterTodosAcceptedTermCompletedEventHandler ObterTodosAcceptedTermCompleted;

        public event ActualizarAcceptedTermCompletedEventHandler ActualizarAcceptedTermCompleted;

        public event DeleteAcceptedTermCompletedEventHandler DeleteAcceptedTermCompleted;

        public event ObterCatalogosCIPEIndividuaisCompletedEventHandler ObterCatalogosCIPEIndividuaisCompleted;

        public event ActualizarCatalogoCIPEDiagnosticoIndividualCompletedEventHandler ActualizarCatalogoCIPEDiagnosticoIndividualCompleted;

        public event ActualizarCatalogoCIPEIntervencaoIndividualCompletedEventHandler ActualizarCatalogoCIPEIntervencaoIndividualCompleted;

        public event ActualizarCatalogoCIPEDiagnosticoCompletedEventHandler ActualizarCatalogoCIPEDiagnosticoCompleted;

        public event ActualizarCatalogoCIPEIntervencaoCompletedEventHandler ActualizarCatalogoCIPEIntervencaoCompleted;

        /// <summary>
        /// This is the last event in the class. Any event added in this file should keep the
        /// Completed and CompletedEventHandler naming pair used throughout.
        /// </summary>
        public event ActualizarCatalogoCIPEResultadosCompletedEventHandler ActualizarCatalogoCIPEResultadosCompleted;
    }
}
