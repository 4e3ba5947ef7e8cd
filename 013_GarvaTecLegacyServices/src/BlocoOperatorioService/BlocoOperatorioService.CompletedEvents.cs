// wsdl.exe-style completed-event handlers and event args that the BlocoOperatorioServiceWse proxy names, written from its calls.
namespace GarvaTec.LegacyServices.BlocoOperatorioService
{
    /// <summary>
    /// Each delegate fixes the signature a subscriber must match for one operation's completion
    /// event. The sender arrives as object, and the second argument is either a typed args class
    /// from further down or the plain AsyncCompletedEventArgs.
    /// </summary>
    public delegate void ActualizaConsultaPreCirurgicaCompletedEventHandler(object sender, ActualizaConsultaPreCirurgicaCompletedEventArgs e);
    /// <summary>
    /// Handlers of this delegate get a bool through the typed args. Reading it repeats the error
    /// and cancellation check on every access.
    /// </summary>
    public delegate void ActualizarActovalraLiosUtenteCompletedEventHandler(object sender, ActualizarActovalraLiosUtenteCompletedEventArgs e);
    /// <summary>
    /// Delegates that take the plain AsyncCompletedEventArgs give their handlers no Result
    /// property, only Error, Cancelled and UserState. Nothing rethrows a failure for them, so a
    /// handler must test Error itself.
    /// </summary>
    public delegate void ActualizarCirurgiasUtenteCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void ActualizarConsumosCirurgiaCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void ActualizarDSAltaCirurgicaCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void ActualizarDSEspecialidadeCirurgicaCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Like its neighbours in this run, ActualizarDataCirurgias completes with the base args only,
    /// so a handler learns success just from Error being null and Cancelled being false.
    /// </summary>
    public delegate void ActualizarDataCirurgiasCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void ActualizarDecomposicaoActovalraLiosUtenteCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void ActualizarDocumentosCirurgicosCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void ActualizarEpisodioCirurgicoMarcacaoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void ActualizarEpisodiosCirurgicosCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// ActualizarEquipaCirurgica's handler gets no typed value. Any state it needs from the
    /// original call has to travel in UserState.
    /// </summary>
    public delegate void ActualizarEquipaCirurgicaCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void ActualizarMarcacaoCirurgiaCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void ActualizarSurgeryEventTimesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// The AddSurgery handlers for acts, consumptions and diagnosis each take a typed args class
    /// whose Result is the bool in slot 0.
    /// </summary>
    public delegate void AddSurgeryClinicalActsCompletedEventHandler(object sender, AddSurgeryClinicalActsCompletedEventArgs e);
    public delegate void AddSurgeryClinicalConsumptionsCompletedEventHandler(object sender, AddSurgeryClinicalConsumptionsCompletedEventArgs e);
    public delegate void AddSurgeryDiagnosisCompletedEventHandler(object sender, AddSurgeryDiagnosisCompletedEventArgs e);
    /// <summary>
    /// AddSurgeryTeamMember is the one AddSurgery delegate bound to the plain args, so its handlers
    /// read no Result.
    /// </summary>
    public delegate void AddSurgeryTeamMemberCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void ApagarConsumosCirurgiaSemQuantidadesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void AtualizarChecklistCirurgiaCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// The Atualizar delegates for authorization state, financial information and linked admission
    /// receive bool results. The two report delegates that follow receive a RelatorioCirurgico.
    /// </summary>
    public delegate void AtualizarEstadoAutorizacaoProcedimentoCirurgicoCompletedEventHandler(object sender, AtualizarEstadoAutorizacaoProcedimentoCirurgicoCompletedEventArgs e);
    public delegate void AtualizarInformacaoFinanceiraEpisodioCompletedEventHandler(object sender, AtualizarInformacaoFinanceiraEpisodioCompletedEventArgs e);
    public delegate void AtualizarInternamentoAssociadoEpisodioCompletedEventHandler(object sender, AtualizarInternamentoAssociadoEpisodioCompletedEventArgs e);
    public delegate void AtualizarRelatorioCirurgicoCompletedEventHandler(object sender, AtualizarRelatorioCirurgicoCompletedEventArgs e);
    public delegate void AtualizarRelatorioCirurgicoDocumentoEmitidoCompletedEventHandler(object sender, AtualizarRelatorioCirurgicoDocumentoEmitidoCompletedEventArgs e);
    /// <summary>
    /// CalculaNumCirurgia's handler receives an int. Unboxing the slot fails if the stored value is
    /// not exactly a boxed int.
    /// </summary>
    public delegate void CalculaNumCirurgiaCompletedEventHandler(object sender, CalculaNumCirurgiaCompletedEventArgs e);
    public delegate void CanEditSurgeryRequestCompletedEventHandler(object sender, CanEditSurgeryRequestCompletedEventArgs e);
    public delegate void CancelSurgeryEpisodeCompletedEventHandler(object sender, CancelSurgeryEpisodeCompletedEventArgs e);
    /// <summary>
    /// The two CriarCirurgiaUtente variants share the same result shape, a bool in slot 0, with
    /// separate args types so handlers cannot be swapped.
    /// </summary>
    public delegate void CriarCirurgiaUtenteCompletedEventHandler(object sender, CriarCirurgiaUtenteCompletedEventArgs e);
    public delegate void CriarCirurgiaUtenteIgnoraDadosPropostaCompletedEventHandler(object sender, CriarCirurgiaUtenteIgnoraDadosPropostaCompletedEventArgs e);
    /// <summary>
    /// CriarEpisodioCirurgico completes with a nullable Guid. A handler must allow for no value as
    /// well as a key.
    /// </summary>
    public delegate void CriarEpisodioCirurgicoCompletedEventHandler(object sender, CriarEpisodioCirurgicoCompletedEventArgs e);
    /// <summary>
    /// DeleteConsumosCirurgia completes with base args, while the two Delete delegates after it
    /// carry a bool result.
    /// </summary>
    public delegate void DeleteConsumosCirurgiaCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void DeleteSurgeryClinicalActsCompletedEventHandler(object sender, DeleteSurgeryClinicalActsCompletedEventArgs e);
    public delegate void DeleteSurgeryTeamMemberCompletedEventHandler(object sender, DeleteSurgeryTeamMemberCompletedEventArgs e);
    public delegate void DesmarcaCirurgiaCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// The Devolve delegates carry data-set style objects: DSActosCirurgiaResponse, DSCirurgia,
    /// DSConsumosCirurgiaResponse and DSCirurgiaResponse, each read from slot 0.
    /// </summary>
    public delegate void DevolveActosPrestadoresCirurgiaCompletedEventHandler(object sender, DevolveActosPrestadoresCirurgiaCompletedEventArgs e);
    public delegate void DevolveCirurgiasUtenteCompletedEventHandler(object sender, DevolveCirurgiasUtenteCompletedEventArgs e);
    public delegate void DevolveConsumosPorEpisodioCirurgiaCompletedEventHandler(object sender, DevolveConsumosPorEpisodioCirurgiaCompletedEventArgs e);
    public delegate void DevolveDiagnosticosCirurgiaCompletedEventHandler(object sender, DevolveDiagnosticosCirurgiaCompletedEventArgs e);
    public delegate void DevolveEquipaCirurgicaEpisodioCompletedEventHandler(object sender, DevolveEquipaCirurgicaEpisodioCompletedEventArgs e);
    public delegate void EliminarEpisodioCirurgicoCompletedEventHandler(object sender, EliminarEpisodioCirurgicoCompletedEventArgs e);
    public delegate void EpisodioCirurgicoPorFaturarCompletedEventHandler(object sender, EpisodioCirurgicoPorFaturarCompletedEventArgs e);
    /// <summary>
    /// Handlers for GetConsumosCirurgiaFaturado receive only the base properties; no Result is
    /// exposed on what they get.
    /// </summary>
    public delegate void GetConsumosCirurgiaFaturadoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetEpisodioCirurgicoM1SysClKeyCompletedEventHandler(object sender, GetEpisodioCirurgicoM1SysClKeyCompletedEventArgs e);
    public delegate void GetEpisodiosCirurgicosByDataCompletedEventHandler(object sender, GetEpisodiosCirurgicosByDataCompletedEventArgs e);
    /// <summary>
    /// This delegate's args expose two values, the request in slot 0 and a diagnosis in slot 1.
    /// </summary>
    public delegate void GetLastSurgeryRequestWithoutSurgeryCompletedEventHandler(object sender, GetLastSurgeryRequestWithoutSurgeryCompletedEventArgs e);
    public delegate void GetPkMarcacaoMultiplaCirurgiaCompletedEventHandler(object sender, GetPkMarcacaoMultiplaCirurgiaCompletedEventArgs e);
    public delegate void GetPlanoSaudeEpisodioCirurgicoCompletedEventHandler(object sender, GetPlanoSaudeEpisodioCirurgicoCompletedEventArgs e);
    public delegate void GetPlanoSaudePropostaCirurgicaCompletedEventHandler(object sender, GetPlanoSaudePropostaCirurgicaCompletedEventArgs e);
    public delegate void GetSurgeryClinicalActsCompletedEventHandler(object sender, GetSurgeryClinicalActsCompletedEventArgs e);
    public delegate void GetSurgeryClinicalConsumptionsCompletedEventHandler(object sender, GetSurgeryClinicalConsumptionsCompletedEventArgs e);
    public delegate void GetSurgeryCustomFormsCompletedEventHandler(object sender, GetSurgeryCustomFormsCompletedEventArgs e);
    public delegate void GetSurgeryDiagnosisCompletedEventHandler(object sender, GetSurgeryDiagnosisCompletedEventArgs e);
    public delegate void GetSurgeryDocumentByTypeCompletedEventHandler(object sender, GetSurgeryDocumentByTypeCompletedEventArgs e);
    public delegate void GetSurgeryDocumentCodeCompletedEventHandler(object sender, GetSurgeryDocumentCodeCompletedEventArgs e);
    public delegate void GetSurgeryEpisodeCurrentStateCompletedEventHandler(object sender, GetSurgeryEpisodeCurrentStateCompletedEventArgs e);
    public delegate void GetSurgeryEpisodeStateLogCompletedEventHandler(object sender, GetSurgeryEpisodeStateLogCompletedEventArgs e);
    public delegate void GetSurgeryRequestCompletedEventHandler(object sender, GetSurgeryRequestCompletedEventArgs e);
    /// <summary>
    /// GetSurgeryRequestTeamMembersBySurgicalEpisode is bound to the plain args, so its handlers
    /// get no typed value.
    /// </summary>
    public delegate void GetSurgeryRequestTeamMembersBySurgicalEpisodeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetSurgeryStatesCompletedEventHandler(object sender, GetSurgeryStatesCompletedEventArgs e);
    /// <summary>
    /// GuardaDiagnosticosEpisodio's args carry a bool plus a DSCirurgia in the second slot.
    /// </summary>
    public delegate void GuardaDiagnosticosEpisodioCompletedEventHandler(object sender, GuardaDiagnosticosEpisodioCompletedEventArgs e);
    /// <summary>
    /// ImportSurgeryTeamMembers completes with the base args only.
    /// </summary>
    public delegate void ImportSurgeryTeamMembersCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void InserirDocumentoEmitidoCirurgiaCompletedEventHandler(object sender, InserirDocumentoEmitidoCirurgiaCompletedEventArgs e);
    public delegate void InsertSurgeryEpisodeAuthorizationStateCompletedEventHandler(object sender, InsertSurgeryEpisodeAuthorizationStateCompletedEventArgs e);
    public delegate void InsertSurgeryEpisodeConsentStateCompletedEventHandler(object sender, InsertSurgeryEpisodeConsentStateCompletedEventArgs e);
    public delegate void InsertSurgeryEpisodeGlobalStateCompletedEventHandler(object sender, InsertSurgeryEpisodeGlobalStateCompletedEventArgs e);
    public delegate void IssueSurgeryRequestCompletedEventHandler(object sender, IssueSurgeryRequestCompletedEventArgs e);
    public delegate void LoadEspecialidadesByPessoaCompletedEventHandler(object sender, LoadEspecialidadesByPessoaCompletedEventArgs e);
    public delegate void LoadEspecialidadesByPessoaFuncaoCompletedEventHandler(object sender, LoadEspecialidadesByPessoaFuncaoCompletedEventArgs e);
    public delegate void LoadMembrosEquipaCirurgicaCompletedEventHandler(object sender, LoadMembrosEquipaCirurgicaCompletedEventArgs e);
    public delegate void LoadPessoasAcessiveisByFuncaoCompletedEventHandler(object sender, LoadPessoasAcessiveisByFuncaoCompletedEventArgs e);
    public delegate void LoadPkEspecialidadesAcessiveisByFuncaoCompletedEventHandler(object sender, LoadPkEspecialidadesAcessiveisByFuncaoCompletedEventArgs e);
    /// <summary>
    /// LogPatientInformationAccessDetail's handler sees only whether the call failed or was
    /// cancelled.
    /// </summary>
    public delegate void LogPatientInformationAccessDetailCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void ObterChecklistCirurgiaCompletedEventHandler(object sender, ObterChecklistCirurgiaCompletedEventArgs e);
    public delegate void ObterCirurgiasPorUtenteCompletedEventHandler(object sender, ObterCirurgiasPorUtenteCompletedEventArgs e);
    public delegate void ObterConsultaPreCirurgicaCompletedEventHandler(object sender, ObterConsultaPreCirurgicaCompletedEventArgs e);
    public delegate void ObterConsumosCirurgiaCompletedEventHandler(object sender, ObterConsumosCirurgiaCompletedEventArgs e);
    public delegate void ObterDSAltaCirurgicaCompletedEventHandler(object sender, ObterDSAltaCirurgicaCompletedEventArgs e);
    public delegate void ObterDSEspecialidadeCirurgicaCompletedEventHandler(object sender, ObterDSEspecialidadeCirurgicaCompletedEventArgs e);
    public delegate void ObterDSEspecialidadeCirurgicaByPkEspecialidadeCirurgicaCompletedEventHandler(object sender, ObterDSEspecialidadeCirurgicaByPkEspecialidadeCirurgicaCompletedEventArgs e);
    public delegate void ObterDetalheEpisodioCirurgicoCompletedEventHandler(object sender, ObterDetalheEpisodioCirurgicoCompletedEventArgs e);
    public delegate void ObterDocumentosCirurgicosCompletedEventHandler(object sender, ObterDocumentosCirurgicosCompletedEventArgs e);
    public delegate void ObterEpisodioCirurgicoCompletedEventHandler(object sender, ObterEpisodioCirurgicoCompletedEventArgs e);
    public delegate void ObterEpisodioCirurgicoMarcacaoCompletedEventHandler(object sender, ObterEpisodioCirurgicoMarcacaoCompletedEventArgs e);
    public delegate void ObterEpisodiosCirurgicosUtenteCompletedEventHandler(object sender, ObterEpisodiosCirurgicosUtenteCompletedEventArgs e);
    public delegate void ObterInternamentosAssociarEpisodioCompletedEventHandler(object sender, ObterInternamentosAssociarEpisodioCompletedEventArgs e);
    public delegate void ObterRelatorioCirurgicoCompletedEventHandler(object sender, ObterRelatorioCirurgicoCompletedEventArgs e);
    public delegate void ObterResumoEpisodioCirurgicoCompletedEventHandler(object sender, ObterResumoEpisodioCirurgicoCompletedEventArgs e);
    public delegate void ObterTaxasValorizacaoProcedimentosCompletedEventHandler(object sender, ObterTaxasValorizacaoProcedimentosCompletedEventArgs e);
    /// <summary>
    /// UpdateConsumoCirurgia and the two Update delegates after UpdateEpisodioCirurgico complete
    /// with plain args. UpdateEpisodioCirurgico itself carries a bool.
    /// </summary>
    public delegate void UpdateConsumoCirurgiaCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void UpdateEpisodioCirurgicoCompletedEventHandler(object sender, UpdateEpisodioCirurgicoCompletedEventArgs e);
    public delegate void UpdateEpisodioCirurgicoMarcacaoMultiplaCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void UpdatePropostaTeamMemberCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void UpdateSurgeryClinicalActsCompletedEventHandler(object sender, UpdateSurgeryClinicalActsCompletedEventArgs e);
    public delegate void UpdateSurgeryDocumentsConfigurationCompletedEventHandler(object sender, UpdateSurgeryDocumentsConfigurationCompletedEventArgs e);
    public delegate void UpdateSurgeryEpisodeStateLogCompletedEventHandler(object sender, UpdateSurgeryEpisodeStateLogCompletedEventArgs e);
    public delegate void UpdateSurgeryRequestCompletedEventHandler(object sender, UpdateSurgeryRequestCompletedEventArgs e);
    /// <summary>
    /// UpdateSurgeryTeamMember completes with base args, unlike the Update delegates just above it
    /// that carry typed results.
    /// </summary>
    public delegate void UpdateSurgeryTeamMemberCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// ValidarCamposObrigatoriosCirurgia's handler receives a bool through its typed args.
    /// </summary>
    public delegate void ValidarCamposObrigatoriosCirurgiaCompletedEventHandler(object sender, ValidarCamposObrigatoriosCirurgiaCompletedEventArgs e);
    public partial class ActualizaConsultaPreCirurgicaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Holds the raw values handed over when the call completes, with slot 0 read as the return
        /// value. Only the reference is stored, so the args and their creator share one array.
        /// </summary>
        private object[] results;
        /// <summary>
        /// The constructor is internal, so only code in this assembly can build these args. The
        /// base constructor records the exception, cancellation flag and caller state that
        /// RaiseExceptionIfNecessary checks later.
        /// </summary>
        internal ActualizaConsultaPreCirurgicaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The guard runs before the array is touched. If Error is set it throws
        /// TargetInvocationException wrapping it; otherwise, if Cancelled is true, it throws
        /// InvalidOperationException. Only a successful call reaches the unboxing, where a null
        /// slot would throw NullReferenceException because bool is a value type.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarActovalraLiosUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Same shape as the class above: the array reference is stored once and every Result read
        /// goes back to it.
        /// </summary>
        internal ActualizarActovalraLiosUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Nothing is cached, so a handler that reads Result twice runs the guard and the unboxing
        /// twice.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class AddSurgeryClinicalActsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Holds the outcome of an AddSurgeryClinicalActs completion for its handler.
        /// </summary>
        internal AddSurgeryClinicalActsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Unboxing needs the exact type, so a boxed int 1 in slot 0 would throw
        /// InvalidCastException rather than become true.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class AddSurgeryClinicalConsumptionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal AddSurgeryClinicalConsumptionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// If the guard passes but the results array is empty, indexing slot 0 throws
        /// IndexOutOfRangeException.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class AddSurgeryDiagnosisCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal AddSurgeryDiagnosisCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A handler for a failed AddSurgeryDiagnosis call must not read Result without first
        /// checking Error, because the getter rethrows.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class AtualizarEstadoAutorizacaoProcedimentoCirurgicoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal AtualizarEstadoAutorizacaoProcedimentoCirurgicoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Result is a bare bool, so a faulted call cannot appear as false; it only surfaces as the
        /// guard's exception.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class AtualizarInformacaoFinanceiraEpisodioCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal AtualizarInformacaoFinanceiraEpisodioCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Handlers can test e.Error and e.Cancelled, inherited from the base, to avoid the
        /// exceptions this getter raises.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class AtualizarInternamentoAssociadoEpisodioCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal AtualizarInternamentoAssociadoEpisodioCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The same single-slot bool read as the Atualizar classes above, kept under its own type
        /// for its own delegate.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class AtualizarRelatorioCirurgicoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal AtualizarRelatorioCirurgicoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// RelatorioCirurgico is cast, not unboxed, so a null slot comes back as null instead of
        /// throwing. Callers must null-check the report.
        /// </summary>
        public RelatorioCirurgico Result { get { this.RaiseExceptionIfNecessary(); return ((RelatorioCirurgico)(this.results[0])); } }
    }
    public partial class AtualizarRelatorioCirurgicoDocumentoEmitidoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal AtualizarRelatorioCirurgicoDocumentoEmitidoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Shares its result type with the class above; both hand back the report object found in
        /// slot 0.
        /// </summary>
        public RelatorioCirurgico Result { get { this.RaiseExceptionIfNecessary(); return ((RelatorioCirurgico)(this.results[0])); } }
    }
    public partial class CalculaNumCirurgiaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CalculaNumCirurgiaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An int is unboxed here. A null slot throws NullReferenceException, and a boxed long or
        /// short throws InvalidCastException because no widening happens.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class CanEditSurgeryRequestCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CanEditSurgeryRequestCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The answer is a plain bool, so failure and cancellation reach the handler only through
        /// the guard, never as false.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class CancelSurgeryEpisodeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CancelSurgeryEpisodeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reading Result for a cancelled CancelSurgeryEpisode call throws
        /// InvalidOperationException from the guard, not the cast.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class CriarCirurgiaUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CriarCirurgiaUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// CriarCirurgiaUtente's args read a single bool from slot 0.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class CriarCirurgiaUtenteIgnoraDadosPropostaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CriarCirurgiaUtenteIgnoraDadosPropostaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The IgnoraDadosProposta variant returns the same single bool as the class above, under a
        /// separate args type.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class CriarEpisodioCirurgicoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CriarEpisodioCirurgicoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The cast to a nullable Guid turns a null slot into a Result without a value, and a boxed
        /// Guid into one with HasValue true. Handlers must check HasValue before reading Value.
        /// </summary>
        public System.Nullable<System.Guid> Result { get { this.RaiseExceptionIfNecessary(); return ((System.Nullable<System.Guid>)(this.results[0])); } }
    }
    public partial class DeleteSurgeryClinicalActsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DeleteSurgeryClinicalActsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Same bool read as the other Delete args. An empty array would fail at the index after
        /// the guard passes.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class DeleteSurgeryTeamMemberCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DeleteSurgeryTeamMemberCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Result reports DeleteSurgeryTeamMember's outcome from slot 0. Error and cancellation are
        /// raised before it is read.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class DevolveActosPrestadoresCirurgiaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolveActosPrestadoresCirurgiaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// DSActosCirurgiaResponse is cast as a reference, so null passes through unchanged and any
        /// other runtime type throws InvalidCastException.
        /// </summary>
        public DSActosCirurgiaResponse Result { get { this.RaiseExceptionIfNecessary(); return ((DSActosCirurgiaResponse)(this.results[0])); } }
    }
    public partial class DevolveCirurgiasUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolveCirurgiasUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// DevolveCirurgiasUtente yields a DSCirurgia, the same type DevolveEquipaCirurgicaEpisodio
        /// returns further down.
        /// </summary>
        public DSCirurgia Result { get { this.RaiseExceptionIfNecessary(); return ((DSCirurgia)(this.results[0])); } }
    }
    public partial class DevolveConsumosPorEpisodioCirurgiaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolveConsumosPorEpisodioCirurgiaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The consumption response comes from slot 0. A handler should allow for null, which the
        /// cast lets through.
        /// </summary>
        public DSConsumosCirurgiaResponse Result { get { this.RaiseExceptionIfNecessary(); return ((DSConsumosCirurgiaResponse)(this.results[0])); } }
    }
    public partial class DevolveDiagnosticosCirurgiaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolveDiagnosticosCirurgiaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// DSCirurgiaResponse is a distinct type from DSCirurgia, so the slot must hold that exact
        /// type or a subtype.
        /// </summary>
        public DSCirurgiaResponse Result { get { this.RaiseExceptionIfNecessary(); return ((DSCirurgiaResponse)(this.results[0])); } }
    }
    public partial class DevolveEquipaCirurgicaEpisodioCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolveEquipaCirurgicaEpisodioCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The DSCirurgia read here matches DevolveCirurgiasUtente's, but the two args classes are
        /// not interchangeable.
        /// </summary>
        public DSCirurgia Result { get { this.RaiseExceptionIfNecessary(); return ((DSCirurgia)(this.results[0])); } }
    }
    public partial class EliminarEpisodioCirurgicoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal EliminarEpisodioCirurgicoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A bool result for EliminarEpisodioCirurgico. A null slot after a successful call would
        /// throw during unboxing.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class EpisodioCirurgicoPorFaturarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal EpisodioCirurgicoPorFaturarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// EpisodioCirurgicoPorFaturar answers with a bool in slot 0.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class GetEpisodioCirurgicoM1SysClKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetEpisodioCirurgicoM1SysClKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An int key read by unboxing. Only an exactly boxed int in slot 0 succeeds.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class GetEpisodiosCirurgicosByDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetEpisodiosCirurgicosByDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// DSEpisodiosCirurgicos is also the result type of the four ObterEpisodio and ObterDetalhe
        /// args later on.
        /// </summary>
        public DSEpisodiosCirurgicos Result { get { this.RaiseExceptionIfNecessary(); return ((DSEpisodiosCirurgicos)(this.results[0])); } }
    }
    public partial class GetLastSurgeryRequestWithoutSurgeryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// This args type holds a two-element array, and each public getter reads one slot.
        /// </summary>
        internal GetLastSurgeryRequestWithoutSurgeryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Slot 0 holds the proposal as a PropostaCirurgica. A null there is passed on as null.
        /// </summary>
        public PropostaCirurgica Result { get { this.RaiseExceptionIfNecessary(); return ((PropostaCirurgica)(this.results[0])); } }
        /// <summary>
        /// The second getter reads slot 1 under the property name as it stands and applies the same
        /// guard. An array shorter than two throws IndexOutOfRangeException here only.
        /// </summary>
        public DiagnosticoUtente diagnosticoPrincipalProposta { get { this.RaiseExceptionIfNecessary(); return ((DiagnosticoUtente)(this.results[1])); } }
    }
    public partial class GetPkMarcacaoMultiplaCirurgiaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPkMarcacaoMultiplaCirurgiaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A non-nullable Guid is unboxed, so a null slot throws NullReferenceException rather than
        /// producing a default.
        /// </summary>
        public System.Guid Result { get { this.RaiseExceptionIfNecessary(); return ((System.Guid)(this.results[0])); } }
    }
    public partial class GetPlanoSaudeEpisodioCirurgicoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPlanoSaudeEpisodioCirurgicoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// PlanoSaude for the surgical episode comes from slot 0, and null passes through.
        /// </summary>
        public PlanoSaude Result { get { this.RaiseExceptionIfNecessary(); return ((PlanoSaude)(this.results[0])); } }
    }
    public partial class GetPlanoSaudePropostaCirurgicaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPlanoSaudePropostaCirurgicaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Same result type as the episode variant above, read the same way for the proposal.
        /// </summary>
        public PlanoSaude Result { get { this.RaiseExceptionIfNecessary(); return ((PlanoSaude)(this.results[0])); } }
    }
    public partial class GetSurgeryClinicalActsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetSurgeryClinicalActsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Array casts check the runtime array type. A ProcedimentoCirurgico[] passes, a
        /// zero-length one is returned as is, and a plain object[] throws InvalidCastException even
        /// if its items are procedures.
        /// </summary>
        public ProcedimentoCirurgico[] Result { get { this.RaiseExceptionIfNecessary(); return ((ProcedimentoCirurgico[])(this.results[0])); } }
    }
    public partial class GetSurgeryClinicalConsumptionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetSurgeryClinicalConsumptionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A ConsumoCirurgico[] is returned by reference, so a handler that changes its elements
        /// changes the array the args hold.
        /// </summary>
        public ConsumoCirurgico[] Result { get { this.RaiseExceptionIfNecessary(); return ((ConsumoCirurgico[])(this.results[0])); } }
    }
    public partial class GetSurgeryCustomFormsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetSurgeryCustomFormsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The custom forms array may be null or empty, and the cast keeps both as they are.
        /// </summary>
        public SurgeryCustomForm[] Result { get { this.RaiseExceptionIfNecessary(); return ((SurgeryCustomForm[])(this.results[0])); } }
    }
    public partial class GetSurgeryDiagnosisCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetSurgeryDiagnosisCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Covariance allows an array of a DiagnosticoCirurgico subtype to pass this cast.
        /// </summary>
        public DiagnosticoCirurgico[] Result { get { this.RaiseExceptionIfNecessary(); return ((DiagnosticoCirurgico[])(this.results[0])); } }
    }
    public partial class GetSurgeryDocumentByTypeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetSurgeryDocumentByTypeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Guid unboxing: the slot must hold a boxed Guid, and null throws.
        /// </summary>
        public System.Guid Result { get { this.RaiseExceptionIfNecessary(); return ((System.Guid)(this.results[0])); } }
    }
    public partial class GetSurgeryDocumentCodeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetSurgeryDocumentCodeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The document code is unboxed as an int, with the same exact-type rule as the other int
        /// results.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class GetSurgeryEpisodeCurrentStateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetSurgeryEpisodeCurrentStateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Whatever SurgeryEpisodeState is, the slot's runtime type must match it for the cast to
        /// succeed.
        /// </summary>
        public SurgeryEpisodeState Result { get { this.RaiseExceptionIfNecessary(); return ((SurgeryEpisodeState)(this.results[0])); } }
    }
    public partial class GetSurgeryEpisodeStateLogCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetSurgeryEpisodeStateLogCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A log array taken from slot 0. An empty array is a valid result, distinct from null.
        /// </summary>
        public SurgeryEpisodeStateLog[] Result { get { this.RaiseExceptionIfNecessary(); return ((SurgeryEpisodeStateLog[])(this.results[0])); } }
    }
    public partial class GetSurgeryRequestCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetSurgeryRequestCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// PropostaCirurgica here matches slot 0 of GetLastSurgeryRequestWithoutSurgery's args.
        /// </summary>
        public PropostaCirurgica Result { get { this.RaiseExceptionIfNecessary(); return ((PropostaCirurgica)(this.results[0])); } }
    }
    public partial class GetSurgeryStatesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetSurgeryStatesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An array of EstadoEpisodioCirurgico, cast by runtime array type like the other array
        /// results.
        /// </summary>
        public EstadoEpisodioCirurgico[] Result { get { this.RaiseExceptionIfNecessary(); return ((EstadoEpisodioCirurgico[])(this.results[0])); } }
    }
    public partial class GuardaDiagnosticosEpisodioCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// This args type holds a two-element array, with a bool at index 0 and a DSCirurgia at
        /// index 1.
        /// </summary>
        internal GuardaDiagnosticosEpisodioCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The bool is unboxed from slot 0 after the guard.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        /// <summary>
        /// ds reads slot 1 behind its own guard call, so a failed call throws here too. A
        /// one-element array throws IndexOutOfRangeException only on this getter.
        /// </summary>
        public DSCirurgia ds { get { this.RaiseExceptionIfNecessary(); return ((DSCirurgia)(this.results[1])); } }
    }
    public partial class InserirDocumentoEmitidoCirurgiaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal InserirDocumentoEmitidoCirurgiaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// InserirDocumentoEmitidoCirurgia's bool outcome comes from slot 0.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class InsertSurgeryEpisodeAuthorizationStateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal InsertSurgeryEpisodeAuthorizationStateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The three InsertSurgeryEpisode state args, for authorization, consent and global state,
        /// each expose one bool the same way.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class InsertSurgeryEpisodeConsentStateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal InsertSurgeryEpisodeConsentStateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The consent-state bool is unboxed from slot 0 once the guard finds no error and no
        /// cancellation.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class InsertSurgeryEpisodeGlobalStateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal InsertSurgeryEpisodeGlobalStateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Global-state insertion reports a bool. A handler that ignores Error will see the failure
        /// as an exception when it reads this.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class IssueSurgeryRequestCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal IssueSurgeryRequestCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// ResultIssueSurgeryRequest is handed back from slot 0, and any other runtime type fails
        /// the cast.
        /// </summary>
        public ResultIssueSurgeryRequest Result { get { this.RaiseExceptionIfNecessary(); return ((ResultIssueSurgeryRequest)(this.results[0])); } }
    }
    public partial class LoadEspecialidadesByPessoaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal LoadEspecialidadesByPessoaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// SpecialityData[] is also the result of the Funcao variant below.
        /// </summary>
        public SpecialityData[] Result { get { this.RaiseExceptionIfNecessary(); return ((SpecialityData[])(this.results[0])); } }
    }
    public partial class LoadEspecialidadesByPessoaFuncaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal LoadEspecialidadesByPessoaFuncaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The same array type as the class above, held under a separate args class for its own
        /// delegate.
        /// </summary>
        public SpecialityData[] Result { get { this.RaiseExceptionIfNecessary(); return ((SpecialityData[])(this.results[0])); } }
    }
    public partial class LoadMembrosEquipaCirurgicaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal LoadMembrosEquipaCirurgicaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// TeamSurgeryMember[] is returned by reference from the stored array.
        /// </summary>
        public TeamSurgeryMember[] Result { get { this.RaiseExceptionIfNecessary(); return ((TeamSurgeryMember[])(this.results[0])); } }
    }
    public partial class LoadPessoasAcessiveisByFuncaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal LoadPessoasAcessiveisByFuncaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The element type PerfomerSpecialityData is used as it stands. An array of another
        /// element type fails the cast.
        /// </summary>
        public PerfomerSpecialityData[] Result { get { this.RaiseExceptionIfNecessary(); return ((PerfomerSpecialityData[])(this.results[0])); } }
    }
    public partial class LoadPkEspecialidadesAcessiveisByFuncaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal LoadPkEspecialidadesAcessiveisByFuncaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A Guid[] cast needs a real Guid array, so an object[] of boxed Guids throws
        /// InvalidCastException.
        /// </summary>
        public System.Guid[] Result { get { this.RaiseExceptionIfNecessary(); return ((System.Guid[])(this.results[0])); } }
    }
    public partial class ObterChecklistCirurgiaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterChecklistCirurgiaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The checklist data set comes from slot 0, and null passes through.
        /// </summary>
        public DSCirurgiaChecklist Result { get { this.RaiseExceptionIfNecessary(); return ((DSCirurgiaChecklist)(this.results[0])); } }
    }
    public partial class ObterCirurgiasPorUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterCirurgiasPorUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An EpisodioCirurgico[] result, while ObterResumoEpisodioCirurgico below returns a single
        /// EpisodioCirurgico.
        /// </summary>
        public EpisodioCirurgico[] Result { get { this.RaiseExceptionIfNecessary(); return ((EpisodioCirurgico[])(this.results[0])); } }
    }
    public partial class ObterConsultaPreCirurgicaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterConsultaPreCirurgicaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// DsconsPrecirurgicaResponse is used with the casing as it stands. The cast requires that
        /// runtime type or a subtype.
        /// </summary>
        public DsconsPrecirurgicaResponse Result { get { this.RaiseExceptionIfNecessary(); return ((DsconsPrecirurgicaResponse)(this.results[0])); } }
    }
    public partial class ObterConsumosCirurgiaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterConsumosCirurgiaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// DSConsumosCirurgia differs from DSConsumosCirurgiaResponse used by
        /// DevolveConsumosPorEpisodioCirurgia, and each args class casts to its own.
        /// </summary>
        public DSConsumosCirurgia Result { get { this.RaiseExceptionIfNecessary(); return ((DSConsumosCirurgia)(this.results[0])); } }
    }
    public partial class ObterDSAltaCirurgicaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSAltaCirurgicaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The response is cast as a reference, so a null slot reaches the handler as null.
        /// </summary>
        public ObterDSAltaCirurgicaResponse Result { get { this.RaiseExceptionIfNecessary(); return ((ObterDSAltaCirurgicaResponse)(this.results[0])); } }
    }
    public partial class ObterDSEspecialidadeCirurgicaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSEspecialidadeCirurgicaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The same DSEspecialidadeCirurgica type is returned by the ByPk variant below.
        /// </summary>
        public DSEspecialidadeCirurgica Result { get { this.RaiseExceptionIfNecessary(); return ((DSEspecialidadeCirurgica)(this.results[0])); } }
    }
    public partial class ObterDSEspecialidadeCirurgicaByPkEspecialidadeCirurgicaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSEspecialidadeCirurgicaByPkEspecialidadeCirurgicaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Result reads the same type as the class above, under its own args class.
        /// </summary>
        public DSEspecialidadeCirurgica Result { get { this.RaiseExceptionIfNecessary(); return ((DSEspecialidadeCirurgica)(this.results[0])); } }
    }
    public partial class ObterDetalheEpisodioCirurgicoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDetalheEpisodioCirurgicoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// ObterDetalheEpisodioCirurgico yields a DSEpisodiosCirurgicos, like
        /// GetEpisodiosCirurgicosByData.
        /// </summary>
        public DSEpisodiosCirurgicos Result { get { this.RaiseExceptionIfNecessary(); return ((DSEpisodiosCirurgicos)(this.results[0])); } }
    }
    public partial class ObterDocumentosCirurgicosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDocumentosCirurgicosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The surgical documents data set is read from slot 0 after the guard.
        /// </summary>
        public DSDocumentosCirurgicos Result { get { this.RaiseExceptionIfNecessary(); return ((DSDocumentosCirurgicos)(this.results[0])); } }
    }
    public partial class ObterEpisodioCirurgicoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterEpisodioCirurgicoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Same result type as the detail args. Separate classes keep each event's handler
        /// signature distinct.
        /// </summary>
        public DSEpisodiosCirurgicos Result { get { this.RaiseExceptionIfNecessary(); return ((DSEpisodiosCirurgicos)(this.results[0])); } }
    }
    public partial class ObterEpisodioCirurgicoMarcacaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterEpisodioCirurgicoMarcacaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// ObterEpisodioCirurgicoMarcacao returns the same data set type, read the same way.
        /// </summary>
        public DSEpisodiosCirurgicos Result { get { this.RaiseExceptionIfNecessary(); return ((DSEpisodiosCirurgicos)(this.results[0])); } }
    }
    public partial class ObterEpisodiosCirurgicosUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterEpisodiosCirurgicosUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The episodes for a patient arrive as a DSEpisodiosCirurgicos, which may be null.
        /// </summary>
        public DSEpisodiosCirurgicos Result { get { this.RaiseExceptionIfNecessary(); return ((DSEpisodiosCirurgicos)(this.results[0])); } }
    }
    public partial class ObterInternamentosAssociarEpisodioCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterInternamentosAssociarEpisodioCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Internamento[] is cast by runtime array type. An empty array means the call succeeded
        /// with no items.
        /// </summary>
        public Internamento[] Result { get { this.RaiseExceptionIfNecessary(); return ((Internamento[])(this.results[0])); } }
    }
    public partial class ObterRelatorioCirurgicoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterRelatorioCirurgicoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// ObterRelatorioCirurgico returns the same RelatorioCirurgico type as both Atualizar
        /// report args.
        /// </summary>
        public RelatorioCirurgico Result { get { this.RaiseExceptionIfNecessary(); return ((RelatorioCirurgico)(this.results[0])); } }
    }
    public partial class ObterResumoEpisodioCirurgicoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterResumoEpisodioCirurgicoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A single EpisodioCirurgico, cast as a reference so null passes.
        /// </summary>
        public EpisodioCirurgico Result { get { this.RaiseExceptionIfNecessary(); return ((EpisodioCirurgico)(this.results[0])); } }
    }
    public partial class ObterTaxasValorizacaoProcedimentosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterTaxasValorizacaoProcedimentosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// TaxaValorizacaoProcedimento[] is returned as stored, and zero-length arrays pass
        /// unchanged.
        /// </summary>
        public TaxaValorizacaoProcedimento[] Result { get { this.RaiseExceptionIfNecessary(); return ((TaxaValorizacaoProcedimento[])(this.results[0])); } }
    }
    public partial class UpdateEpisodioCirurgicoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal UpdateEpisodioCirurgicoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// UpdateEpisodioCirurgico reports a bool. Failure comes through the guard, not as false.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class UpdateSurgeryClinicalActsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal UpdateSurgeryClinicalActsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Clinical-act updates answer with a bool unboxed from slot 0.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class UpdateSurgeryDocumentsConfigurationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal UpdateSurgeryDocumentsConfigurationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The documents-configuration update reports a bool, and a null slot would throw on
        /// unboxing.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class UpdateSurgeryEpisodeStateLogCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal UpdateSurgeryEpisodeStateLogCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This update answers with a state log array, the same type GetSurgeryEpisodeStateLog
        /// returns.
        /// </summary>
        public SurgeryEpisodeStateLog[] Result { get { this.RaiseExceptionIfNecessary(); return ((SurgeryEpisodeStateLog[])(this.results[0])); } }
    }
    public partial class UpdateSurgeryRequestCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal UpdateSurgeryRequestCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// UpdateSurgeryRequest's bool is read only after the guard finds no error and no
        /// cancellation.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ValidarCamposObrigatoriosCirurgiaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ValidarCamposObrigatoriosCirurgiaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The validation outcome is a single bool from slot 0. Error and Cancelled are checked
        /// first, so failures never reach the unboxing.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
}
