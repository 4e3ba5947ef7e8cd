/*
 * Sets up a SOAP-over-HTTP client proxy and declares the completion events that callers subscribe
 * to. The constructor reads the service address from application settings. When
 * IsLocalFileSystemWebService reports that address as local, the constructor turns on default
 * credentials and records that it, not a caller, made that choice. The Url and
 * UseDefaultCredentials properties hide the base ones and share the
 * useDefaultCredentialsSetExplicitly flag: a caller's credential assignment is remembered, and
 * moving from a local to a non-local address clears only credentials the constructor chose. The
 * rest of the class declares one event per remote operation, each typed by its own handler
 * delegate.
 */
namespace GarvaTec.LegacyServices.ProcessoClinicoService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class ProcessoClinicoService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The constructor assigns the address first and decides the credentials second, because
        /// the credential choice depends on the address just stored. It also leaves the flag in a
        /// state that tells the Url setter whether it may later undo that choice.
        /// </summary>
        public ProcessoClinicoService() {
            // Assigning through this.Url runs the hiding setter below, not the base one. The value
            // is the named settings entry, so pointing the proxy at another endpoint means
            // changing that setting.
            this.Url = global::GarvaTec.LegacyServices.Properties.Settings.Default.GarvaTec_LegacyServices_ProcessoClinicoService_ProcessoClinicoService;
            // The newly stored address alone decides the credentials here. The comparison with
            // true only tests the boolean that IsLocalFileSystemWebService returns.
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                // This assignment goes through the hiding UseDefaultCredentials setter, which sets
                // the flag to true. The next line must follow it and put the flag back to false,
                // marking the credentials as chosen by the constructor. If the two lines were
                // swapped, the flag would end up true, and the Url setter could never clear these
                // credentials.
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                // For a non-local address the flag becomes true and the credentials are not
                // touched. As a result, later Url assignments never change UseDefaultCredentials,
                // and whatever the base class holds stays until a caller sets it.
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <summary>
        /// This property is declared with new, so its logic runs only when the proxy is used
        /// through its own type. Code that holds it as SoapHttpClientProtocol or another base type
        /// reaches base.Url directly and skips the credential reset below.
        /// </summary>
        public new string Url {
            get {
                return base.Url;
            }
            set {
                // All three conditions must hold: the current address (base.Url, read before it is
                // replaced) is local, the flag says the constructor chose the credentials, and the
                // incoming value is not local. Example: built with a local address, the proxy has
                // UseDefaultCredentials true and the flag false, so assigning a non-local Url
                // turns the credentials off. Assigning a local Url afterwards does not turn them
                // back on, because the current address is then non-local.
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    // This writes base.UseDefaultCredentials, not this.UseDefaultCredentials, so
                    // the flag stays false. Going through the hiding property would set the flag
                    // and record the reset as if a caller had made it.
                    base.UseDefaultCredentials = false;
                }
                // The new address is stored only after the check, since the check has to look at
                // the address being replaced.
                base.Url = value;
            }
        }
        
        /// <summary>
        /// This property is hidden with new for the same reason as Url. An assignment made through
        /// this type is recorded in the flag, so Url changes leave it alone. An assignment through
        /// a base-typed reference is not recorded.
        /// </summary>
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                // The base value is written first and the flag set afterwards. Reading the
                // property back therefore always returns exactly what the caller assigned.
                base.UseDefaultCredentials = value;
                // Any assignment sets the flag to true, even one that repeats the current value.
                // From then on the Url setter's reset condition fails for as long as the flag
                // stays true.
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <summary>
        /// Every event from here to the end is a field-like event. Its value is null until a
        /// handler is added with +=. Code outside this class can only add or remove handlers, and
        /// only this class can raise the event.
        /// </summary>
        public event GetLaboratoryTestsCompletedEventHandler GetLaboratoryTestsCompleted;
        
        /// <summary>
        /// Each event is typed by a delegate named after it. One method can serve several events
        /// only where those delegates share a signature; otherwise each event needs its own handler
        /// method.
        /// </summary>
        public event GetRequestRequisitionModelFrequentLaboratoryTestCompletedEventHandler GetRequestRequisitionModelFrequentLaboratoryTestCompleted;
        
        public event GetLaboratoryTestRequestRequisitionModelsCompletedEventHandler GetLaboratoryTestRequestRequisitionModelsCompleted;
        
        /// <summary>
        /// Handlers added here are kept reachable by this proxy until they are removed with -=. A
        /// subscriber that should be collected before the proxy has to unsubscribe first.
        /// </summary>
        public event AtualizarDestinoDasPlanificacoesCompletedEventHandler AtualizarDestinoDasPlanificacoesCompleted;
        
        public event GetSuspendedNursingPrescriptionsByPrescriptionCompletedEventHandler GetSuspendedNursingPrescriptionsByPrescriptionCompleted;
        
        /// <summary>
        /// Adding the same handler twice makes it run twice each time the event is raised. A single
        /// -= removes only the most recently added copy.
        /// </summary>
        public event ObterUtilizadoresEquipaSaudeCompletedEventHandler ObterUtilizadoresEquipaSaudeCompleted;
        
        public event ObterUtilizadoresOrganizacaoCompletedEventHandler ObterUtilizadoresOrganizacaoCompleted;
        
        /// <summary>
        /// Removing a handler that was never added leaves the list unchanged and throws nothing, so
        /// -= can run on every cleanup path without a prior check.
        /// </summary>
        public event UpdateMarcacaoPlanificacaoEnfermagemCompletedEventHandler UpdateMarcacaoPlanificacaoEnfermagemCompleted;
        
        public event GetPlanificacoesActividadesDomiciliaresCompletedEventHandler GetPlanificacoesActividadesDomiciliaresCompleted;
        
        /// <summary>
        /// A lambda added with += cannot be removed by writing an identical lambda in -=, because
        /// the two are different delegate instances. To unsubscribe later, keep the delegate in a
        /// variable.
        /// </summary>
        public event GetPatientWithNursingIntervationByLocalAndDateWithoutScheduleCompletedEventHandler GetPatientWithNursingIntervationByLocalAndDateWithoutScheduleCompleted;
        
        public event CheckExistingNursingInterventionCarePlanRelatedDiagnosisCompletedEventHandler CheckExistingNursingInterventionCarePlanRelatedDiagnosisCompleted;
        
        /// <summary>
        /// When an event is raised, its handlers run one after another in the order they were
        /// added. An exception from one handler stops the remaining handlers on that list from
        /// running.
        /// </summary>
        public event CheckExistingNursingInterventionCarePlanNotRealizedCompletedEventHandler CheckExistingNursingInterventionCarePlanNotRealizedCompleted;
        
        public event CheckExistingFutureNursingInterventionCarePlanCompletedEventHandler CheckExistingFutureNursingInterventionCarePlanCompleted;
        
        public event GetNursingCatalogInterventionsCompletedEventHandler GetNursingCatalogInterventionsCompleted;
        
        public event GetPatientPathologiesDescriptionsCompletedEventHandler GetPatientPathologiesDescriptionsCompleted;
        
        public event GetPatientNursingDiagnosticsDescriptionsCompletedEventHandler GetPatientNursingDiagnosticsDescriptionsCompleted;
        
        public event GetNursingInterventionsPresentationCompletedEventHandler GetNursingInterventionsPresentationCompleted;
        
        public event GetNursingInterventionCarePlanValidationCompletedEventHandler GetNursingInterventionCarePlanValidationCompleted;
        
        /// <summary>
        /// The double-validation events from here to
        /// PlanningHasDoubleValidationAndIsValidatedCompleted each keep their own handler list. A
        /// handler on SaveDoubleValidationCompleted is not told about
        /// UpdateDoubleValidationCompleted or ChangeDoubleValidationStateCompleted.
        /// </summary>
        public event PrescriptionHasDoubleValidationCompletedEventHandler PrescriptionHasDoubleValidationCompleted;
        
        public event ProductsHasDoubleValidationCompletedEventHandler ProductsHasDoubleValidationCompleted;
        
        public event SaveDoubleValidationCompletedEventHandler SaveDoubleValidationCompleted;
        
        public event UpdateDoubleValidationCompletedEventHandler UpdateDoubleValidationCompleted;
        
        public event ChangeDoubleValidationStateCompletedEventHandler ChangeDoubleValidationStateCompleted;
        
        public event GetProductsNameCompletedEventHandler GetProductsNameCompleted;
        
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
        
        /// <summary>
        /// GetLatestWeightAndHeightCompleted is a separate event from
        /// GetLastBiometryHeightCompleted and GetLastBiometryWeightCompleted further down. A
        /// handler on the combined one does not see the two single-value events.
        /// </summary>
        public event GetLatestWeightAndHeightCompletedEventHandler GetLatestWeightAndHeightCompleted;
        
        public event GetIntFromPkDiagnosisCompletedEventHandler GetIntFromPkDiagnosisCompleted;
        
        public event GetPatientTherapeuticAttitudeCompletedEventHandler GetPatientTherapeuticAttitudeCompleted;
        
        public event CancelTherapeuticAttitudeCompletedEventHandler CancelTherapeuticAttitudeCompleted;
        
        /// <summary>
        /// This event name starts with a lowercase letter, and C# names are case-sensitive.
        /// Subscribers must write actualizarMotivosCancelamentoIntervencoesCompleted exactly. The
        /// same holds for getAgendasAccessCompleted, getAnalisesBiometriaCompleted,
        /// getPrescricoesCronicasCompleted, getFichaBaseDiabeticoCompleted and
        /// getConsultasMedicoDesportivasCompleted further down.
        /// </summary>
        public event actualizarMotivosCancelamentoIntervencoesCompletedEventHandler actualizarMotivosCancelamentoIntervencoesCompleted;
        
        /// <summary>
        /// The ObterPlanoTrabalhos events come in variants whose names carry Amb, Int, PorData,
        /// Hoje, Anterior or Futuro. Each variant is its own event, so listening to
        /// ObterPlanoTrabalhosCompleted does not report any of the others.
        /// </summary>
        public event ObterPlanoTrabalhosCompletedEventHandler ObterPlanoTrabalhosCompleted;
        
        public event ObterPlanoTrabalhosAmbCompletedEventHandler ObterPlanoTrabalhosAmbCompleted;
        
        public event ObterPlanoTrabalhosAmbPorDataCompletedEventHandler ObterPlanoTrabalhosAmbPorDataCompleted;
        
        /// <summary>
        /// The ActualizarPlanoTrabalhos events split the same way, by Amb or Int and by Hoje,
        /// Passado or Futuro. Code that must react to every one of these updates subscribes to each
        /// event separately.
        /// </summary>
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
        
        /// <summary>
        /// The three ActovalraLios events pair one Obter event with two Actualizar events. Each has
        /// its own delegate type and handler list.
        /// </summary>
        public event ObterActovalraLiosUtentesEnfermagemCompletedEventHandler ObterActovalraLiosUtentesEnfermagemCompleted;
        
        public event ActualizarActovalraLiosUtentesEnfermagemCompletedEventHandler ActualizarActovalraLiosUtentesEnfermagemCompleted;
        
        public event ActualizarConsumosActovalraLiosUtentesEnfermagemCompletedEventHandler ActualizarConsumosActovalraLiosUtentesEnfermagemCompleted;
        
        public event ObterDSNursingPrescriptionObservationCompletedEventHandler ObterDSNursingPrescriptionObservationCompleted;
        
        public event ActualizarDSNursingPrescriptionObservationCompletedEventHandler ActualizarDSNursingPrescriptionObservationCompleted;
        
        public event ObterPlanificacaoPeloPkCompletedEventHandler ObterPlanificacaoPeloPkCompleted;
        
        public event ObterDSRealizacaoIntervencaoEnfermagemCompletedEventHandler ObterDSRealizacaoIntervencaoEnfermagemCompleted;
        
        /// <summary>
        /// The cancel and suspend events from here to CanSuspendMedicationPrescriptionCompleted are
        /// distinct from GetSuspendedNursingPrescriptionsByPrescriptionCompleted above and
        /// GetPrescriptionSuspensionsCompleted below. Each of them is subscribed on its own.
        /// </summary>
        public event CancelNursingPrescriptionSOSCompletedEventHandler CancelNursingPrescriptionSOSCompleted;
        
        public event SuspendHospitalizationNursingPrescriptionCompletedEventHandler SuspendHospitalizationNursingPrescriptionCompleted;
        
        public event SuspendHospitalizationNursingPrescriptionWithoutEndCompletedEventHandler SuspendHospitalizationNursingPrescriptionWithoutEndCompleted;
        
        public event AlterHospitalizationNursingPrescriptionWithoutEndToNursingCompletedEventHandler AlterHospitalizationNursingPrescriptionWithoutEndToNursingCompleted;
        
        public event CanSuspendMedicationPrescriptionCompletedEventHandler CanSuspendMedicationPrescriptionCompleted;
        
        public event ActualizarDSRealizacaoIntervencaoEnfermagemCircuitoMedicamentoCompletedEventHandler ActualizarDSRealizacaoIntervencaoEnfermagemCircuitoMedicamentoCompleted;
        
        public event ActualizarDSRealizacaoIntervencaoEnfermagemCompletedEventHandler ActualizarDSRealizacaoIntervencaoEnfermagemCompleted;
        
        public event ObterPlanificacaoPaiAgrupadorCompletedEventHandler ObterPlanificacaoPaiAgrupadorCompleted;
        
        public event GetClinicalEpisodeByEpisodeIdentifierIdCompletedEventHandler GetClinicalEpisodeByEpisodeIdentifierIdCompleted;
        
        public event getAgendasAccessCompletedEventHandler getAgendasAccessCompleted;
        
        public event PatientHasTherapeuticChangesCompletedEventHandler PatientHasTherapeuticChangesCompleted;
        
        public event EpisodeInternalPrescriptionUpdateCompletedEventHandler EpisodeInternalPrescriptionUpdateCompleted;
        
        public event HasPatientsTherapeuticSuspendedCompletedEventHandler HasPatientsTherapeuticSuspendedCompleted;
        
        public event LoadInternalTherapeuticChangesCompletedEventHandler LoadInternalTherapeuticChangesCompleted;
        
        public event ManageInternalTherapeuticChangesCompletedEventHandler ManageInternalTherapeuticChangesCompleted;
        
        public event GetPrescriptionSuspensionsCompletedEventHandler GetPrescriptionSuspensionsCompleted;
        
        /// <summary>
        /// Obter and Actualizar pairs, such as ObterDSOpcoesMapaUtentesCompleted and
        /// ActualizarDSOpcoesMapaUtentesCompleted, are two independent events at the language
        /// level. Nothing declared here links a read to its matching write.
        /// </summary>
        public event ObterDSOpcoesMapaUtentesCompletedEventHandler ObterDSOpcoesMapaUtentesCompleted;
        
        public event ActualizarDSOpcoesMapaUtentesCompletedEventHandler ActualizarDSOpcoesMapaUtentesCompleted;
        
        /// <summary>
        /// DevolveInternamentoAtivoUtenteCompleted and DevolveInternamentoUtenteCompleted differ
        /// only by Ativo in their names. They are separate events with separate delegate types.
        /// </summary>
        public event DevolveInternamentoAtivoUtenteCompletedEventHandler DevolveInternamentoAtivoUtenteCompleted;
        
        public event DevolveInternamentoUtenteCompletedEventHandler DevolveInternamentoUtenteCompleted;
        
        public event ObterDSGuiasTransporteCompletedEventHandler ObterDSGuiasTransporteCompleted;
        
        public event ActualizarDSGuiasTransporteCompletedEventHandler ActualizarDSGuiasTransporteCompleted;
        
        public event ValidaFormularioParaApagarCompletedEventHandler ValidaFormularioParaApagarCompleted;
        
        /// <summary>
        /// The DevolveDSCustomForm events differ by what follows DSCustomForm: BySoap,
        /// ByPlanificacaoEnfermagem, ByTriagePTLSEpisode, ByActivityGroupSession, M1SysClKey, or
        /// nothing. A handler on DevolveDSCustomFormCompleted does not receive the suffixed ones.
        /// </summary>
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
        
        /// <summary>
        /// The sensor events come as ObterSensoresAtribuidosUtentesCompleted plus an ObterDS and
        /// ActualizarDS pair for AtribuicaoSensoresUtentes. All three keep separate handler lists.
        /// </summary>
        public event ObterSensoresAtribuidosUtentesCompletedEventHandler ObterSensoresAtribuidosUtentesCompleted;
        
        public event ActualizarDSAtribuicaoSensoresUtentesCompletedEventHandler ActualizarDSAtribuicaoSensoresUtentesCompleted;
        
        public event ObterDSAtribuicaoSensoresUtentesCompletedEventHandler ObterDSAtribuicaoSensoresUtentesCompleted;
        
        public event GetLastBiometryHeightCompletedEventHandler GetLastBiometryHeightCompleted;
        
        public event GetLastBiometryWeightCompletedEventHandler GetLastBiometryWeightCompleted;
        
        public event CheckBirthControlChronicMedicationExistsCompletedEventHandler CheckBirthControlChronicMedicationExistsCompleted;
        
        public event AddBirthControlChronicMedicationCompletedEventHandler AddBirthControlChronicMedicationCompleted;
        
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
        /// CreateEventInfoWithOperationStatusCompleted and CreateEventInfoCompleted are distinct
        /// events with distinct delegate types, so listening to one never reports the other.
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
        
        /// <summary>
        /// The frequent laboratory test events from here to AddFrequentLaboratoryTestCompleted each
        /// need their own subscription. So do
        /// GetRequestRequisitionModelFrequentLaboratoryTestCompleted and the other laboratory
        /// events near the top.
        /// </summary>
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
        
        /// <summary>
        /// The SCORE events pair ObterDSScoreUtentesCompleted and ActualizarDSScoreUtentesCompleted
        /// with CalcularRiscoHipertensaoSCORECompleted and
        /// ObterDadosCalculocRiscoHipertensaoCompleted. Each of the four is declared and subscribed
        /// independently.
        /// </summary>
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
        
        public event ApagaProgressosEscalasPortalCompletedEventHandler ApagaProgressosEscalasPortalCompleted;
        
        public event ObterGravidezUtenteCompletedEventHandler ObterGravidezUtenteCompleted;
        
        public event ObterDSSaudeMaternaCompletedEventHandler ObterDSSaudeMaternaCompleted;
        
        public event ActualizarSaudeMaternaGravidezesCompletedEventHandler ActualizarSaudeMaternaGravidezesCompleted;
        
        public event ActualizarSaudeMaternaContactosCompletedEventHandler ActualizarSaudeMaternaContactosCompleted;
        
        public event ObterDSGoodwinCompletedEventHandler ObterDSGoodwinCompleted;
        
        public event ActualizarSaudeGoodwinCompletedEventHandler ActualizarSaudeGoodwinCompleted;
        
        public event ObterDSSaudeMaternaAnalisesCompletedEventHandler ObterDSSaudeMaternaAnalisesCompleted;
        
        public event ActualizarSaudeMaternaAnalisesCompletedEventHandler ActualizarSaudeMaternaAnalisesCompleted;
        
        /// <summary>
        /// The breastfeeding scale events are four Obter events and five Actualizar events. The
        /// fifth, ActualizarEscalasAmamentacaoCompleted, sits beside the four single-scale updates,
        /// and each is raised and subscribed independently.
        /// </summary>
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
        
        public event getConsultasMedicoDesportivasCompletedEventHandler getConsultasMedicoDesportivasCompleted;
        
        public event ActualizarConsultasMedicoDesportivasCompletedEventHandler ActualizarConsultasMedicoDesportivasCompleted;
        
        /// <summary>
        /// The vaccine events from here to ActualizarVacinasRealizadasCompleted keep separate
        /// lists. A handler on DeleteAllVacinnesByPatientCompleted is not called for the lookups or
        /// updates after it.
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
        
        /// <summary>
        /// CalculaCamposEducacaoEnsinoCompleted and the CalculaCamposActosEnfermagemCompleted event
        /// at the end follow the same naming but are unrelated events with their own delegate
        /// types.
        /// </summary>
        public event CalculaCamposEducacaoEnsinoCompletedEventHandler CalculaCamposEducacaoEnsinoCompleted;
        
        public event ObterActosEnfermagemCompletedEventHandler ObterActosEnfermagemCompleted;
        
        public event ObterDatasActosEnfermagemCompletedEventHandler ObterDatasActosEnfermagemCompleted;
        
        public event ObterActosEnfermagemPorRealizarCompletedEventHandler ObterActosEnfermagemPorRealizarCompleted;
        
        public event ActualizarActosEnfermagemCompletedEventHandler ActualizarActosEnfermagemCompleted;
        
        public event ObterCatalogoCIPECompletedEventHandler ObterCatalogoCIPECompleted;
        
        public event ObterAcceptedTermCompletedEventHandler ObterAcceptedTermCompleted;
        
        public event ObterTodosAcceptedTermCompletedEventHandler ObterTodosAcceptedTermCompleted;
        
        public event ActualizarAcceptedTermCompletedEventHandler ActualizarAcceptedTermCompleted;
        
        public event DeleteAcceptedTermCompletedEventHandler DeleteAcceptedTermCompleted;
        
        /// <summary>
        /// The CIPE catalogue events keep the individual catalogues, whose names contain
        /// Individual, apart from the general ones. A subscriber to
        /// ActualizarCatalogoCIPEDiagnosticoCompleted is not told about
        /// ActualizarCatalogoCIPEDiagnosticoIndividualCompleted.
        /// </summary>
        public event ObterCatalogosCIPEIndividuaisCompletedEventHandler ObterCatalogosCIPEIndividuaisCompleted;
        
        public event ActualizarCatalogoCIPEDiagnosticoIndividualCompletedEventHandler ActualizarCatalogoCIPEDiagnosticoIndividualCompleted;
        
        public event ActualizarCatalogoCIPEIntervencaoIndividualCompletedEventHandler ActualizarCatalogoCIPEIntervencaoIndividualCompleted;
        
        public event ActualizarCatalogoCIPEDiagnosticoCompletedEventHandler ActualizarCatalogoCIPEDiagnosticoCompleted;
        
        public event ActualizarCatalogoCIPEIntervencaoCompletedEventHandler ActualizarCatalogoCIPEIntervencaoCompleted;
        
        public event ActualizarCatalogoCIPEResultadosCompletedEventHandler ActualizarCatalogoCIPEResultadosCompleted;
        
        /// <summary>
        /// The last declared event follows the same rule as all the others: it stays null until a
        /// handler is added and is raised only from inside this class.
        /// </summary>
        public event CalculaCamposActosEnfermagemCompletedEventHandler CalculaCamposActosEnfermagemCompleted;
    }
}
