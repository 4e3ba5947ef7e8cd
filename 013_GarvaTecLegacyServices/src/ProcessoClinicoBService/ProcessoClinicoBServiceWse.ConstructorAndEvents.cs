/*
 * Sets up a web-service client proxy. The constructor takes its endpoint address from application
 * settings. The hiding Url and UseDefaultCredentials properties share the
 * useDefaultCredentialsSetExplicitly flag to decide whether the process's default credentials stay
 * on. If the starting address is a local file-system address, the constructor turns default
 * credentials on but leaves the flag false, so a later move to a non-local address turns them off
 * again. Once a caller assigns UseDefaultCredentials directly, address changes no longer touch
 * credentials. The rest of the class is a long list of completion events that callers subscribe
 * to.
 */
namespace GarvaTec.LegacyServices.ProcessoClinicoBService {
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    
    
    public partial class ProcessoClinicoBServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {
        
        /// <summary>
        /// The order inside the constructor matters. The address is assigned first, so the local
        /// check in the next step sees the configured endpoint. The flag is written last in each
        /// branch, so it records the construction rule and not the side effect of the property
        /// setter called just before it.
        /// </summary>
        public ProcessoClinicoBServiceWse() {
            // Assigning through this.Url, not base.Url, sends the configured endpoint through the
            // hiding setter below. That setter compares the address the base class already holds
            // with the new one, so its credential check runs even during construction. The value
            // comes from the strongly typed application settings, so the endpoint is changed in
            // configuration, not in code.
            this.Url = global::GarvaTec.LegacyServices.Properties.Settings.Default.GarvaTec_LegacyServices_ProcessoClinicoBService_ProcessoClinicoBService;
            // There are two outcomes. A local file-system address turns default credentials on but
            // marks them as not explicitly chosen. Any other address leaves the credentials as the
            // base class has them and marks them as explicitly chosen, which fixes them against
            // later address changes.
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                // This assignment goes through the hiding UseDefaultCredentials setter, which also
                // sets useDefaultCredentialsSetExplicitly to true as a side effect.
                this.UseDefaultCredentials = true;
                // This line must stay after the one above, because it overwrites the true that the
                // setter just wrote. If the flag were left true, a later move to a non-local Url
                // would keep default credentials on. Example: construct with a local address, then
                // set Url to a remote one; because this flag is false, the Url setter switches
                // default credentials off.
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                // With a non-local starting address the flag is true, so the Url setter's reset
                // can never fire for this instance. Whatever credential value the base class
                // starts with is kept until a caller assigns UseDefaultCredentials directly.
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <summary>
        /// Hides the inherited Url with the new modifier, so the credential logic runs only when
        /// the object is used through this class's type. Code that holds it as the base protocol
        /// type calls the base setter directly and skips the reset. The getter exposes the base
        /// value unchanged.
        /// </summary>
        public new string Url {
            get {
                return base.Url;
            }
            set {
                // All three conditions must hold: the address being replaced is local, no one has
                // assigned UseDefaultCredentials directly, and the new address is not local. Local
                // to remote gives true, true, true, so credentials go off. Remote to remote fails
                // the first test, and local to local fails the third. After a direct
                // UseDefaultCredentials assignment the second test fails. The test reads base.Url
                // before it is replaced, which is why the assignment comes after it.
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    // Writes to base, not through this class's setter, so the flag stays false.
                    // Moving back to a local address afterwards does not turn default credentials
                    // on again; only the constructor's local branch does that.
                    base.UseDefaultCredentials = false;
                }
                // The new address is stored last in every case, whether or not the credential
                // reset ran.
                base.Url = value;
            }
        }
        
        /// <summary>
        /// Hides the inherited property so that every assignment made through this class's type
        /// counts as an explicit choice. The getter returns the base value unchanged.
        /// </summary>
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                // Nothing after construction clears this flag. Any direct assignment, even one
                // that keeps the same value, therefore stops the Url setter from changing
                // credentials for the rest of this instance's life.
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <summary>
        /// Each member from here on is a field-like event whose delegate type is its own name
        /// followed by EventHandler, and every name ends in Completed. Outside this class, code can
        /// only add or remove handlers with += and -=. Only code inside the class can invoke or
        /// replace the delegate. With no handlers attached the backing delegate is null, so code
        /// that raises one must check for null first.
        /// </summary>
        public event UpdatePrescriberNotesCompletedEventHandler UpdatePrescriberNotesCompleted;
        
        /// <summary>
        /// Events are per instance: a handler attached to one proxy object is never called for
        /// another, so each proxy a caller creates needs its own subscriptions.
        /// </summary>
        public event GetPatientOdontogramCompletedEventHandler GetPatientOdontogramCompleted;
        
        public event ManagePatientInitialOdontogramsCompletedEventHandler ManagePatientInitialOdontogramsCompleted;
        
        public event ManagePatientOdontogramsCompletedEventHandler ManagePatientOdontogramsCompleted;
        
        public event GetPatientOdontogramObsCompletedEventHandler GetPatientOdontogramObsCompleted;
        
        public event ManagePatientOdontogramObsCompletedEventHandler ManagePatientOdontogramObsCompleted;
        
        public event GetPatientProcedureDetailCompletedEventHandler GetPatientProcedureDetailCompleted;
        
        public event GetPatientProcedureConsumptionsCompletedEventHandler GetPatientProcedureConsumptionsCompleted;
        
        /// <summary>
        /// Handlers on one event form a multicast list and run in the order they were added.
        /// Attaching the same method twice makes it run twice per raise, and a single -= removes
        /// only one of those copies, the most recently added.
        /// </summary>
        public event CreatePatientOdontogramInitialStatusCompletedEventHandler CreatePatientOdontogramInitialStatusCompleted;
        
        public event GetPathologyCompletedEventHandler GetPathologyCompleted;
        
        public event InsertPathologyCompletedEventHandler InsertPathologyCompleted;
        
        public event GetPkOrganizationPatientLocationsDuringAdmissionsCompletedEventHandler GetPkOrganizationPatientLocationsDuringAdmissionsCompleted;
        
        public event VerificaBitRequisicaoDataPassadaCompletedEventHandler VerificaBitRequisicaoDataPassadaCompleted;
        
        public event EditarSOAPCompletedEventHandler EditarSOAPCompleted;
        
        public event GetSOAPContactCompletedEventHandler GetSOAPContactCompleted;
        
        public event GetIntervencaoAtovalraLiosPorAcordosPessoaCompletedEventHandler GetIntervencaoAtovalraLiosPorAcordosPessoaCompleted;
        
        public event GetIntervencoesComAtosSemAssociacaoPlanoCompletedEventHandler GetIntervencoesComAtosSemAssociacaoPlanoCompleted;
        
        public event GetIntervencoesComAtosSemAssociacaoEntidadeCompletedEventHandler GetIntervencoesComAtosSemAssociacaoEntidadeCompleted;
        
        /// <summary>
        /// Removing a handler that was never attached does nothing and throws nothing. Adding null
        /// with += leaves the list unchanged.
        /// </summary>
        public event GravarDSModeloPrescricoesEnfermagemUtentesCompletedEventHandler GravarDSModeloPrescricoesEnfermagemUtentesCompleted;
        
        public event ApagaNursingPrescriptionTemplateCompletedEventHandler ApagaNursingPrescriptionTemplateCompleted;
        
        public event SaveNursingPrescriptionModelCompletedEventHandler SaveNursingPrescriptionModelCompleted;
        
        public event DevolveModelosIntervencaoDeEnfermagemCompletedEventHandler DevolveModelosIntervencaoDeEnfermagemCompleted;
        
        public event GetOrganizationNursingPrescriptionGroupsForProfilesCompletedEventHandler GetOrganizationNursingPrescriptionGroupsForProfilesCompleted;
        
        public event DeleteModelFromProfileCompletedEventHandler DeleteModelFromProfileCompleted;
        
        public event GetNursingPrescriptionGroupTemplateByPkClinicalEpisodeTypeCompletedEventHandler GetNursingPrescriptionGroupTemplateByPkClinicalEpisodeTypeCompleted;
        
        public event GravaNovoModeloIntervencaoDeEnfermagemCompletedEventHandler GravaNovoModeloIntervencaoDeEnfermagemCompleted;
        
        public event AtualizaModeloIntervencaoDeEnfermagemCompletedEventHandler AtualizaModeloIntervencaoDeEnfermagemCompleted;
        
        public event DeleteGroupModelPrescriptionCompletedEventHandler DeleteGroupModelPrescriptionCompleted;
        
        /// <summary>
        /// A lambda or anonymous method cannot be detached by writing the same lambda again after
        /// -=, because each one creates a separate delegate instance. Keep the delegate in a
        /// variable if it must be removed later.
        /// </summary>
        public event GetNursingPrescriptionGroupTemplatesCompletedEventHandler GetNursingPrescriptionGroupTemplatesCompleted;
        
        public event GetNursingPrescriptionsGroupTemplatesCompletedEventHandler GetNursingPrescriptionsGroupTemplatesCompleted;
        
        public event GetClinicalEpisodeTypeForPrecriptionModelCompletedEventHandler GetClinicalEpisodeTypeForPrecriptionModelCompleted;
        
        public event GetOrganizationNursingPrescriptionGroupsCompletedEventHandler GetOrganizationNursingPrescriptionGroupsCompleted;
        
        public event DevolveDSModeloPrescricoesEnfermagemUtentesByPksGroupTemplatesCompletedEventHandler DevolveDSModeloPrescricoesEnfermagemUtentesByPksGroupTemplatesCompleted;
        
        public event SaveGroupModelPrescriptionProfileCompletedEventHandler SaveGroupModelPrescriptionProfileCompleted;
        
        public event ManageNursingPrescriptionByNursingPrescriptionTemplateCompletedEventHandler ManageNursingPrescriptionByNursingPrescriptionTemplateCompleted;
        
        public event DevolveDSModeloPrescricoesEnfermagemUtentesByPkTemplateForFormsCompletedEventHandler DevolveDSModeloPrescricoesEnfermagemUtentesByPkTemplateForFormsCompleted;
        
        public event DevolveDSModeloPrescricoesEnfermagemUtentesByPkTemplateCompletedEventHandler DevolveDSModeloPrescricoesEnfermagemUtentesByPkTemplateCompleted;
        
        public event AtualizaModelosPrescricaoDeEnfermagemCompletedEventHandler AtualizaModelosPrescricaoDeEnfermagemCompleted;
        
        public event ApplyNursingPrescriptionGroupTemplateToUserProfileCompletedEventHandler ApplyNursingPrescriptionGroupTemplateToUserProfileCompleted;
        
        /// <summary>
        /// If one handler in the list throws while the event is being invoked, the handlers after
        /// it do not run, and the exception passes to whatever code raised the event.
        /// </summary>
        public event GetDietasCompletedEventHandler GetDietasCompleted;
        
        public event InsertEstatRiscoCardiovascularCompletedEventHandler InsertEstatRiscoCardiovascularCompleted;
        
        public event GetPlanificacoesAtrasadasUtenteCompletedEventHandler GetPlanificacoesAtrasadasUtenteCompleted;
        
        public event CamaTemReservaCompletedEventHandler CamaTemReservaCompleted;
        
        public event ManageInternalPrescriptionInterventionPerformOperationCompletedEventHandler ManageInternalPrescriptionInterventionPerformOperationCompleted;
        
        public event ReservasDaCamaCompletedEventHandler ReservasDaCamaCompleted;
        
        public event SelfReservationCompletedEventHandler SelfReservationCompleted;
        
        public event ValidaDisponibilidadeCamaInternamentoCompletedEventHandler ValidaDisponibilidadeCamaInternamentoCompleted;
        
        public event GetHorasPreDefinidasCompletedEventHandler GetHorasPreDefinidasCompleted;
        
        /// <summary>
        /// An instance-method handler holds a reference to its target object, so a subscriber stays
        /// reachable as long as this proxy lives and the handler remains attached. Detach with -=
        /// when the subscriber is finished.
        /// </summary>
        public event GetSensorDataCompletedEventHandler GetSensorDataCompleted;
        
        public event NumActosConsumosFacturadosCompletedEventHandler NumActosConsumosFacturadosCompleted;
        
        public event DevolveNrPendenteProdutoCompletedEventHandler DevolveNrPendenteProdutoCompleted;
        
        public event ApagaPlanificacoesEnfermagemCompletedEventHandler ApagaPlanificacoesEnfermagemCompleted;
        
        public event GetListPatientPathologiesDescriptionsCompletedEventHandler GetListPatientPathologiesDescriptionsCompleted;
        
        public event GetCatalogosAssociadosCompletedEventHandler GetCatalogosAssociadosCompleted;
        
        public event GetPatientPathologiesDescriptionCompletedEventHandler GetPatientPathologiesDescriptionCompleted;
        
        public event UpdatePlanningMarcacaoDataCompletedEventHandler UpdatePlanningMarcacaoDataCompleted;
        
        public event UpdatePlanningByDataAndAgrupadorCompletedEventHandler UpdatePlanningByDataAndAgrupadorCompleted;
        
        public event LoadTotalPrecriptionCompletedEventHandler LoadTotalPrecriptionCompleted;
        
        /// <summary>
        /// Adding or removing a handler builds a new delegate instead of changing the old one. A
        /// copy of the event read into a local variable before it is invoked is therefore
        /// unaffected by later += or -=.
        /// </summary>
        public event SaveCliActovalraLiosUtentesCompletedEventHandler SaveCliActovalraLiosUtentesCompleted;
        
        public event DevolveActosPrevistosParaEnfermagemCompletedEventHandler DevolveActosPrevistosParaEnfermagemCompleted;
        
        public event DevolveConsumosPrevistosActosParaEnfermagemCompletedEventHandler DevolveConsumosPrevistosActosParaEnfermagemCompleted;
        
        public event DevolvePlanificacoesCompletedEventHandler DevolvePlanificacoesCompleted;
        
        public event DevolvePlanificacoesPorMarcacaoCompletedEventHandler DevolvePlanificacoesPorMarcacaoCompleted;
        
        public event DevolveIndicacaoPrimeirIntervencaoPrescricaoCompletedEventHandler DevolveIndicacaoPrimeirIntervencaoPrescricaoCompleted;
        
        public event DevolveDifeDataHoraPrescricoesIguaisPorPrescricaoCompletedEventHandler DevolveDifeDataHoraPrescricoesIguaisPorPrescricaoCompleted;
        
        public event DevolveDifeDataHoraPrescricoesIguaisPorAgrupadaCompletedEventHandler DevolveDifeDataHoraPrescricoesIguaisPorAgrupadaCompleted;
        
        public event GetPkPrescriptionCompletedEventHandler GetPkPrescriptionCompleted;
        
        public event GetCIPECatalogCompletedEventHandler GetCIPECatalogCompleted;
        
        /// <summary>
        /// The order in which these events are declared has no effect on behaviour. New ones can be
        /// inserted anywhere, as long as each gets a matching delegate type named after it.
        /// </summary>
        public event GetPlanificacaoByPrescicaoMarcacaoCompletedEventHandler GetPlanificacaoByPrescicaoMarcacaoCompleted;
        
        public event GetPkDiagnosisPkPathologyFromPrescriptionCompletedEventHandler GetPkDiagnosisPkPathologyFromPrescriptionCompleted;
        
        public event GetPkDiagnosisPkPathologyFromPlanningCompletedEventHandler GetPkDiagnosisPkPathologyFromPlanningCompleted;
        
        public event LoadStdUnidadesTomaMedicamentosCompletedEventHandler LoadStdUnidadesTomaMedicamentosCompleted;
        
        public event LoadTypesNursingInterventionsCompletedEventHandler LoadTypesNursingInterventionsCompleted;
        
        public event GetPKPatientPathologyCompletedEventHandler GetPKPatientPathologyCompleted;
        
        public event GetSFromSOAPContactCompletedEventHandler GetSFromSOAPContactCompleted;
        
        public event GetPatientPathologySysKeyCompletedEventHandler GetPatientPathologySysKeyCompleted;
        
        public event GetProductsFromActCompletedEventHandler GetProductsFromActCompleted;
        
        public event IsBillableProductCompletedEventHandler IsBillableProductCompleted;
        
        /// <summary>
        /// Each event has its own delegate type, so handler signatures are checked separately per
        /// event. Renaming or removing one changes the public surface, and callers compiled against
        /// the old name stop building.
        /// </summary>
        public event GetDsIntervencoesPlanificacaoCompletedEventHandler GetDsIntervencoesPlanificacaoCompleted;
        
        public event GetPatientIDAtPlanningCompletedEventHandler GetPatientIDAtPlanningCompleted;
        
        public event LoadTypesNursingInterventionsTypdraraTroProblemLinkCompletedEventHandler LoadTypesNursingInterventionsTypdraraTroProblemLinkCompleted;
        
        public event TypdraraTroProblemLinkAndDiagnosisCompletedEventHandler TypdraraTroProblemLinkAndDiagnosisCompleted;
        
        public event GetDsFormsParameterizadosCompletedEventHandler GetDsFormsParameterizadosCompleted;
        
        public event TotalNursingInterventionTypdraraTroProblemLinkCompletedEventHandler TotalNursingInterventionTypdraraTroProblemLinkCompleted;
        
        public event LoadStdCatalogosCipeCompletedEventHandler LoadStdCatalogosCipeCompleted;
        
        public event GetBlankDSSTD_CATALOGOS_CIPExsdCompletedEventHandler GetBlankDSSTD_CATALOGOS_CIPExsdCompleted;
        
        public event LoadTypesNursingInterventionsExtensionCompletedEventHandler LoadTypesNursingInterventionsExtensionCompleted;
        
        public event GetNursingPrescriptionWithoutCarePlanCompletedEventHandler GetNursingPrescriptionWithoutCarePlanCompleted;
        
        /// <summary>
        /// Several names nearby share a stem and differ only in a suffix or prefix. Each is still a
        /// separate event with a separate delegate type, and subscribing to one never attaches a
        /// handler to its neighbour.
        /// </summary>
        public event GetPrescriptionDataCompletedEventHandler GetPrescriptionDataCompleted;
        
        public event GetTimeToleranceDataChangesCompletedEventHandler GetTimeToleranceDataChangesCompleted;
        
        public event GetDateAndPerformedUserIdCompletedEventHandler GetDateAndPerformedUserIdCompleted;
        
        public event InvoicedPlanningCompletedEventHandler InvoicedPlanningCompleted;
        
        public event RevertPlanningCompletedEventHandler RevertPlanningCompleted;
        
        public event UpdateNursingPrescriptionProductAuthorizationCompletedEventHandler UpdateNursingPrescriptionProductAuthorizationCompleted;
        
        public event IsCliPlanoSaudeIdCompletedEventHandler IsCliPlanoSaudeIdCompleted;
        
        public event SaveOncologicProtocolPrescriptionsCompletedEventHandler SaveOncologicProtocolPrescriptionsCompleted;
        
        public event HasPatientOncologyProtocolPlansPerformedCompletedEventHandler HasPatientOncologyProtocolPlansPerformedCompleted;
        
        public event SuspendPatientOncologycProtocolCompletedEventHandler SuspendPatientOncologycProtocolCompleted;
        
        public event GetLastPlacePatientProtocolCompletedEventHandler GetLastPlacePatientProtocolCompleted;
        
        /// <summary>
        /// Subscribing does nothing by itself. A handler added here is only called when code inside
        /// the class invokes this event, and before that the list simply holds the delegate.
        /// </summary>
        public event SearchICNPbyTermCompletedEventHandler SearchICNPbyTermCompleted;
        
        public event ListICNPCompletedEventHandler ListICNPCompleted;
        
        public event ManagePatientTherapeuticAttitudeCompletedEventHandler ManagePatientTherapeuticAttitudeCompleted;
        
        public event GetOrganizationNursingPrescriptionGroupTemplatesCompletedEventHandler GetOrganizationNursingPrescriptionGroupTemplatesCompleted;
        
        public event ActualizarDSPrimeirasConsultasCessacaoMotivosActuaisCompletedEventHandler ActualizarDSPrimeirasConsultasCessacaoMotivosActuaisCompleted;
        
        public event ObterDSConsultasSeguintesCessacaoTabagicaCompletedEventHandler ObterDSConsultasSeguintesCessacaoTabagicaCompleted;
        
        public event ActualizarDSConsultasSeguintesCessacaoTabagicaCompletedEventHandler ActualizarDSConsultasSeguintesCessacaoTabagicaCompleted;
        
        public event ActualizarDSConsultasSeguintesCessacaoTabagicaSintomasCompletedEventHandler ActualizarDSConsultasSeguintesCessacaoTabagicaSintomasCompleted;
        
        /// <summary>
        /// From here many names come in pairs that share a stem, one starting with Obter and the
        /// other with Actualizar. Each pair is still two independent events, and each side needs
        /// its own subscription.
        /// </summary>
        public event ObterDSEscalasAvaliacaoCompletedEventHandler ObterDSEscalasAvaliacaoCompleted;
        
        public event ActualizarDSEscalasAvaliacaoFagerstromCompletedEventHandler ActualizarDSEscalasAvaliacaoFagerstromCompleted;
        
        public event ActualizarDSEscalasAvaliacaoRichmondCompletedEventHandler ActualizarDSEscalasAvaliacaoRichmondCompleted;
        
        public event ActualizarDSEscalasAvaliacaoHadsCompletedEventHandler ActualizarDSEscalasAvaliacaoHadsCompleted;
        
        public event ActualizarDSEscalasAvaliacaoDPOCCompletedEventHandler ActualizarDSEscalasAvaliacaoDPOCCompleted;
        
        public event ActualizarDSEscalasAvaliacaoSCOQOVCompletedEventHandler ActualizarDSEscalasAvaliacaoSCOQOVCompleted;
        
        public event ObterDSPlanosAccaoConsultasCessacaoTabagicaCompletedEventHandler ObterDSPlanosAccaoConsultasCessacaoTabagicaCompleted;
        
        public event ActualizarDSPlanosAccaoConsultasCessacaoTabagicaCompletedEventHandler ActualizarDSPlanosAccaoConsultasCessacaoTabagicaCompleted;
        
        /// <summary>
        /// A handler attached after an event has already been raised does not receive the earlier
        /// notification, so subscribe before the matching work is started.
        /// </summary>
        public event ObterDSDiagnosticosEnfermagemUtentesCompletedEventHandler ObterDSDiagnosticosEnfermagemUtentesCompleted;
        
        public event ActualizarDSDiagnosticosEnfermagemUtentesCompletedEventHandler ActualizarDSDiagnosticosEnfermagemUtentesCompleted;
        
        public event ObterIntervencoesEnfermagemCompletedEventHandler ObterIntervencoesEnfermagemCompleted;
        
        public event ActualizarDSIntervencoesFrequentesCompletedEventHandler ActualizarDSIntervencoesFrequentesCompleted;
        
        public event ValidateClinicalProceduresAssociationCompletedEventHandler ValidateClinicalProceduresAssociationCompleted;
        
        public event GetDentistryToolsClinicalProceduresCompletedEventHandler GetDentistryToolsClinicalProceduresCompleted;
        
        public event ManageDentistryToolsClinicalProceduresCompletedEventHandler ManageDentistryToolsClinicalProceduresCompleted;
        
        public event ManageDentistryToolsClinicalProceduresTeethCompletedEventHandler ManageDentistryToolsClinicalProceduresTeethCompleted;
        
        /// <summary>
        /// Assigning a handler with = is not allowed from outside the class. A caller cannot clear
        /// other subscribers, only add or remove its own with += and -=.
        /// </summary>
        public event ApagarActovalraLiosEstomatologiaCompletedEventHandler ApagarActovalraLiosEstomatologiaCompleted;
        
        public event ObtemProblemasContactoCompletedEventHandler ObtemProblemasContactoCompleted;
        
        public event ObtemOutrosProblemasContactoCompletedEventHandler ObtemOutrosProblemasContactoCompleted;
        
        public event ObtemMotivosContactoCompletedEventHandler ObtemMotivosContactoCompleted;
        
        public event GravaMotivosContactoCompletedEventHandler GravaMotivosContactoCompleted;
        
        public event ObterActosEstomatologiaConsumosCompletedEventHandler ObterActosEstomatologiaConsumosCompleted;
        
        public event ExisteActoDenteEstomatologiaCompletedEventHandler ExisteActoDenteEstomatologiaCompleted;
        
        public event ActualizarDentesActosCompletedEventHandler ActualizarDentesActosCompleted;
        
        public event ActualizarDSActosEstomatologiaDentesCompletedEventHandler ActualizarDSActosEstomatologiaDentesCompleted;
        
        public event ActualizarDSActosEstomatologiaCompletedEventHandler ActualizarDSActosEstomatologiaCompleted;
        
        public event ActualizarDSActosEstomatologiaConsumosCompletedEventHandler ActualizarDSActosEstomatologiaConsumosCompleted;
        
        public event ActualizarDSActosEstomatologiaExecutantesCompletedEventHandler ActualizarDSActosEstomatologiaExecutantesCompleted;
        
        public event ActualizarLogCompletedEventHandler ActualizarLogCompleted;
        
        /// <summary>
        /// Handlers attached to this proxy are not transferred to another instance, for example one
        /// built with a different Url. Subscriptions must be repeated on the new object.
        /// </summary>
        public event ObterDSProgramaSaudeSOAPCompletedEventHandler ObterDSProgramaSaudeSOAPCompleted;
        
        public event ObterDSProgramaSaudeSOAPPorIntervenienteCompletedEventHandler ObterDSProgramaSaudeSOAPPorIntervenienteCompleted;
        
        public event ActualizarDSProgramaSaudeSOAPCompletedEventHandler ActualizarDSProgramaSaudeSOAPCompleted;
        
        public event AssociaProgramasSaudeCompletedEventHandler AssociaProgramasSaudeCompleted;
        
        public event ObterDSProvasAptidaoFisicaPorUtenteCompletedEventHandler ObterDSProvasAptidaoFisicaPorUtenteCompleted;
        
        public event ObterDSProvasAptidaoFisicaCompletedEventHandler ObterDSProvasAptidaoFisicaCompleted;
        
        public event ActualizarDSProvasAptidaoFisicaCompletedEventHandler ActualizarDSProvasAptidaoFisicaCompleted;
        
        public event ObterDSDomiciliosCompletedEventHandler ObterDSDomiciliosCompleted;
        
        public event ActualizarDSDomiciliosCompletedEventHandler ActualizarDSDomiciliosCompleted;
        
        public event ActualizarDSDomiciliosSOAPCompletedEventHandler ActualizarDSDomiciliosSOAPCompleted;
        
        public event ObterDSHabtiosAlimentaresCompletedEventHandler ObterDSHabtiosAlimentaresCompleted;
        
        public event ActualizarDSHabitosAlimentaresCompletedEventHandler ActualizarDSHabitosAlimentaresCompleted;
        
        /// <summary>
        /// The events in this stretch follow the same Obter and Actualizar pairing on shared stems;
        /// the pairing is only in the names, and nothing in the declarations links the two events
        /// of a pair.
        /// </summary>
        public event ObterDSAvaliacaoNutricionalMUSTCompletedEventHandler ObterDSAvaliacaoNutricionalMUSTCompleted;
        
        public event ActualizarDSAvaliacaoNutricionalMUSTCompletedEventHandler ActualizarDSAvaliacaoNutricionalMUSTCompleted;
        
        public event ObterDSAvaliacaoNutricionalANSGCompletedEventHandler ObterDSAvaliacaoNutricionalANSGCompleted;
        
        public event ActualizarDSAvaliacaoNutricionalANSGCompletedEventHandler ActualizarDSAvaliacaoNutricionalANSGCompleted;
        
        public event ObterDSAvaliacaoNutricionalMNACompletedEventHandler ObterDSAvaliacaoNutricionalMNACompleted;
        
        public event ActualizarDSAvaliacaoNutricionalMNACompletedEventHandler ActualizarDSAvaliacaoNutricionalMNACompleted;
        
        public event ObterDSBiometriasNutricaoCompletedEventHandler ObterDSBiometriasNutricaoCompleted;
        
        public event ActualizarDSBiometriasNutricaoCompletedEventHandler ActualizarDSBiometriasNutricaoCompleted;
        
        public event VerificaSOAPNoContactoCompletedEventHandler VerificaSOAPNoContactoCompleted;
        
        public event VerificaSOAPCompletedEventHandler VerificaSOAPCompleted;
        
        /// <summary>
        /// Because the backing delegate is null until the first +=, code in the class that raises
        /// an event nobody subscribed to must skip the call. Otherwise invoking it throws a
        /// NullReferenceException.
        /// </summary>
        public event ObtemDadosUtenteCompletedEventHandler ObtemDadosUtenteCompleted;
        
        public event ObtemListaEmpresasCompletedEventHandler ObtemListaEmpresasCompleted;
        
        public event ObtemListaMedicosCompletedEventHandler ObtemListaMedicosCompleted;
        
        public event ObtemLocaisOrganizacaoCompletedEventHandler ObtemLocaisOrganizacaoCompleted;
        
        public event ObtemDadosEspecialidadeCompletedEventHandler ObtemDadosEspecialidadeCompleted;
        
        public event ExecutaQueriesFichaEstatisticaCompletedEventHandler ExecutaQueriesFichaEstatisticaCompleted;
        
        public event VerificaLocalSlotMarcacaoCompletedEventHandler VerificaLocalSlotMarcacaoCompleted;
        
        public event ObterDSEducacaoSaudeColectivasCompletedEventHandler ObterDSEducacaoSaudeColectivasCompleted;
        
        public event ActualizarDSEducacaoSaudeColectivasCompletedEventHandler ActualizarDSEducacaoSaudeColectivasCompleted;
        
        public event GetGroupHealthEducationTargetAudienceLinkCompletedEventHandler GetGroupHealthEducationTargetAudienceLinkCompleted;
        
        public event ManageGroupHealthEducationTargetAudienceLinkCompletedEventHandler ManageGroupHealthEducationTargetAudienceLinkCompleted;
        
        public event ActualizarDSEducacaoSaudeColectivasTemasCompletedEventHandler ActualizarDSEducacaoSaudeColectivasTemasCompleted;
        
        public event ActualizarDSEducacaoSaudeColectivasProfissionaisCompletedEventHandler ActualizarDSEducacaoSaudeColectivasProfissionaisCompleted;
        
        public event ActualizarDSEducacaoSaudeColectivasUtentesCompletedEventHandler ActualizarDSEducacaoSaudeColectivasUtentesCompleted;
        
        public event ActualizarDSEducacaoSaudeColectivasTodosCompletedEventHandler ActualizarDSEducacaoSaudeColectivasTodosCompleted;
        
        /// <summary>
        /// Removing every handler with -= returns the backing delegate to null, the same state as
        /// an event that was never subscribed.
        /// </summary>
        public event ObterIntervencoesTratamentosCompletedEventHandler ObterIntervencoesTratamentosCompleted;
        
        public event ObterPrescricoesPlanificacoesCompletedEventHandler ObterPrescricoesPlanificacoesCompleted;
        
        public event GetLastPrescriptionInterventionTreatmentPlaceCompletedEventHandler GetLastPrescriptionInterventionTreatmentPlaceCompleted;
        
        public event ActualizarIntervencoesPrescricaoCompletedEventHandler ActualizarIntervencoesPrescricaoCompleted;
        
        public event ObterAgudizacoesCompletedEventHandler ObterAgudizacoesCompleted;
        
        public event ObterAgudizacoesByPkCompletedEventHandler ObterAgudizacoesByPkCompleted;
        
        public event ObterAgudizacoesByDateCompletedEventHandler ObterAgudizacoesByDateCompleted;
        
        public event ActualizarAgudizacaoCompletedEventHandler ActualizarAgudizacaoCompleted;
        
        public event ObterAgudizacaoByPkInternamentoCompletedEventHandler ObterAgudizacaoByPkInternamentoCompleted;
        
        public event ObterDSPrintNotasOcorrencias_utenteCompletedEventHandler ObterDSPrintNotasOcorrencias_utenteCompleted;
        
        public event ObterDSPrintNotasOcorrencias_areaCompletedEventHandler ObterDSPrintNotasOcorrencias_areaCompleted;
        
        public event ObterDSPrintNotasOcorrencias_unid_orgCompletedEventHandler ObterDSPrintNotasOcorrencias_unid_orgCompleted;
        
        public event ObterDSPrintNotasOcorrencias_orgCompletedEventHandler ObterDSPrintNotasOcorrencias_orgCompleted;
        
        /// <summary>
        /// Handlers may be added or removed at any time, including from inside another handler. A
        /// change made during a raise takes effect from the next raise, since the running
        /// invocation uses the delegate it started with.
        /// </summary>
        public event ObterExclusoesAlertasCompletedEventHandler ObterExclusoesAlertasCompleted;
        
        public event ActualizarExclusoesAlertasCompletedEventHandler ActualizarExclusoesAlertasCompleted;
        
        public event ObterDSActovalraLiosAccoesColectivasCompletedEventHandler ObterDSActovalraLiosAccoesColectivasCompleted;
        
        public event ActualizarDSActovalraLiosAccoesColectivasCompletedEventHandler ActualizarDSActovalraLiosAccoesColectivasCompleted;
        
        public event ObterDSCondicoesExcluidasUtentesCompletedEventHandler ObterDSCondicoesExcluidasUtentesCompleted;
        
        public event ActualizarDSCondicoesExcluidasUtentesCompletedEventHandler ActualizarDSCondicoesExcluidasUtentesCompleted;
        
        public event VerificaExistenciaCondicaoCompletedEventHandler VerificaExistenciaCondicaoCompleted;
        
        public event ObterViasAdministracaoProdutoCompletedEventHandler ObterViasAdministracaoProdutoCompleted;
        
        public event ObterViasAdministracaoProdutoAdmissiveisCompletedEventHandler ObterViasAdministracaoProdutoAdmissiveisCompleted;
        
        public event ObterViasAdministracaoAdmissiveisProdutoCompletedEventHandler ObterViasAdministracaoAdmissiveisProdutoCompleted;
        
        public event ObterDCIProdutoCompletedEventHandler ObterDCIProdutoCompleted;
        
        public event DevolveUnidadeProdutoCompletedEventHandler DevolveUnidadeProdutoCompleted;
        
        /// <summary>
        /// These names begin with different verb prefixes around a shared stem, yet nothing in the
        /// declarations makes the events depend on each other. Subscribing to one tells a caller
        /// nothing about when another is raised.
        /// </summary>
        public event PlanificarPrescricaoPlanoCuidadosCompletedEventHandler PlanificarPrescricaoPlanoCuidadosCompleted;
        
        public event CancelarPlanificacoesFuturasPlanoCuidadosCompletedEventHandler CancelarPlanificacoesFuturasPlanoCuidadosCompleted;
        
        public event ReplanificarPrescricaoPlanoCuidadosComSuspensaoPorEdicaoCompletedEventHandler ReplanificarPrescricaoPlanoCuidadosComSuspensaoPorEdicaoCompleted;
        
        public event ReplanificarPrescricaoPlanoCuidadosCompletedEventHandler ReplanificarPrescricaoPlanoCuidadosCompleted;
        
        public event ObterTerapeuticaActualInternamentoUtenteSimplesCompletedEventHandler ObterTerapeuticaActualInternamentoUtenteSimplesCompleted;
        
        public event ObterIntervencoesByDiagnosticsCompletedEventHandler ObterIntervencoesByDiagnosticsCompleted;
        
        public event GetTherapeuticAttitudesCompletedEventHandler GetTherapeuticAttitudesCompleted;
        
        public event ObterPlanificacoesAtuaisCompletedEventHandler ObterPlanificacoesAtuaisCompleted;
        
        public event ObterTerapeuticaActualInternamentoUtenteCompletedEventHandler ObterTerapeuticaActualInternamentoUtenteCompleted;
        
        public event NewObterTerapeuticaActualInternamentoUtenteCompletedEventHandler NewObterTerapeuticaActualInternamentoUtenteCompleted;
        
        public event ObterTerapeuticaActualInternamentoUtenteComCircuitoMedicamentoCompletedEventHandler ObterTerapeuticaActualInternamentoUtenteComCircuitoMedicamentoCompleted;
        
        public event SuspenderTerapeuticaInternaCompletedEventHandler SuspenderTerapeuticaInternaCompleted;
        
        public event ObterDadosMomentosHorasFixasPeriodosPrescricaoInternaCompletedEventHandler ObterDadosMomentosHorasFixasPeriodosPrescricaoInternaCompleted;
        
        /// <summary>
        /// A subscriber that must see several of these completions has to attach to each event
        /// separately. Each event has its own handler list, so there is no single hook covering all
        /// of them.
        /// </summary>
        public event GetPrescriptionsToExtendCompletedEventHandler GetPrescriptionsToExtendCompleted;
        
        public event GetEpisodesPrescriptionChangedCompletedEventHandler GetEpisodesPrescriptionChangedCompleted;
        
        public event PlanificarPrescricoesContinuasPlanoCuidadosCompletedEventHandler PlanificarPrescricoesContinuasPlanoCuidadosCompleted;
        
        public event ExtendCarePlanPrescriptionTreatmentsCompletedEventHandler ExtendCarePlanPrescriptionTreatmentsCompleted;
        
        public event TratarNotificacoesCompletedEventHandler TratarNotificacoesCompleted;
        
        public event DevolveDescricaoPosologiaExtensoCompletedEventHandler DevolveDescricaoPosologiaExtensoCompleted;
        
        public event DevolveDescricaoPlanoTerapeuticoExtensoCompletedEventHandler DevolveDescricaoPlanoTerapeuticoExtensoCompleted;
        
        public event DevolveDuracaoExtensoCompletedEventHandler DevolveDuracaoExtensoCompleted;
        
        public event DevolvePlanoTerapeuticoExtensoCompletedEventHandler DevolvePlanoTerapeuticoExtensoCompleted;
        
        public event DevolveInicioTratamentoExtensoCompletedEventHandler DevolveInicioTratamentoExtensoCompleted;
        
        /// <summary>
        /// Every event here is public and instance-level. Static code cannot subscribe without
        /// holding a proxy object, and the subscription lasts only as long as that object.
        /// </summary>
        public event ObterRequisicoesPrescricoesEnfermagemCompletedEventHandler ObterRequisicoesPrescricoesEnfermagemCompleted;
        
        public event ObterTratamentosRequisicoesPrescricoesEnfermagemCompletedEventHandler ObterTratamentosRequisicoesPrescricoesEnfermagemCompleted;
        
        public event IsProdutoCHNMCompletedEventHandler IsProdutoCHNMCompleted;
        
        public event ObterViasAdministracaoMedicamentoCompletedEventHandler ObterViasAdministracaoMedicamentoCompleted;
        
        public event ObterUnidadesTomaMedicamentoCompletedEventHandler ObterUnidadesTomaMedicamentoCompleted;
        
        public event LogPatientInformationAccessDetailCompletedEventHandler LogPatientInformationAccessDetailCompleted;
        
        public event GetPatientInterventionsByScheduleCompletedEventHandler GetPatientInterventionsByScheduleCompleted;
        
        public event CanDeleteNursingInterventionCompletedEventHandler CanDeleteNursingInterventionCompleted;
        
        public event SetPatientInterventionsCompletedEventHandler SetPatientInterventionsCompleted;
        
        /// <summary>
        /// Events added at the end of this list follow the same rule as the rest: declare a
        /// delegate type whose name is the event name plus EventHandler, or the declaration will
        /// not compile.
        /// </summary>
        public event ObterDSInternamentosListaCompletedEventHandler ObterDSInternamentosListaCompleted;
        
        public event ObterDSInternamentosSemCamaListaCompletedEventHandler ObterDSInternamentosSemCamaListaCompleted;
        
        /// <summary>
        /// These four declarations share a stem and differ only in what follows it. Like the rest
        /// of the list, each keeps its own handler list and is null until something subscribes.
        /// </summary>
        public event ObterDSPlanosIndividuaisIntegradosCompletedEventHandler ObterDSPlanosIndividuaisIntegradosCompleted;

        public event ObterDSPlanosIndividuaisIntegradosTiposCompletedEventHandler ObterDSPlanosIndividuaisIntegradosTiposCompleted;

        /// <summary>
        /// This one begins with Actualizar like the other update-style names above. A handler added
        /// here runs only when this exact event is raised, not when the neighbouring Obter events
        /// are.
        /// </summary>
        public event ActualizarTipoPlanoIndividualIntegradoUtenteCompletedEventHandler ActualizarTipoPlanoIndividualIntegradoUtenteCompleted;

        /// <summary>
        /// The last event in the class follows the same subscription rules as the others: attach
        /// with +=, detach with -=, and expect a null backing delegate while no handler is
        /// attached.
        /// </summary>
        public event ObterDSPlanosIndividuaisIntegradosResultadosCompletedEventHandler ObterDSPlanosIndividuaisIntegradosResultadosCompleted;
    }
}
