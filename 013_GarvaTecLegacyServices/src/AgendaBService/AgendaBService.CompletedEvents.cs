// wsdl.exe-style completed-event handlers and event args that the AgendaBServiceWse proxy names, written from its calls.
namespace GarvaTec.LegacyServices.AgendaBService
{
    /// <summary>
    /// A handler of this type receives ObterDSSistemasChamadaCompletedEventArgs, so it reads a
    /// typed DSSistemasChamada from Result instead of casting an object.
    /// </summary>
    public delegate void ObterDSSistemasChamadaCompletedEventHandler(object sender, ObterDSSistemasChamadaCompletedEventArgs e);
    /// <summary>
    /// This delegate and the next both deliver the same table type,
    /// DT_ORG_GRUPOS_ACTIVIDADESDataTable nested in DSGruposActividades, through their args.
    /// </summary>
    public delegate void ObterDataTableGrupoActividadeCompletedEventHandler(object sender, ObterDataTableGrupoActividadeCompletedEventArgs e);
    /// <summary>
    /// ObterDataTableGruposActividadesOrganizacao shares its table type with
    /// ObterDataTableGrupoActividade; only the args class differs.
    /// </summary>
    public delegate void ObterDataTableGruposActividadesOrganizacaoCompletedEventHandler(object sender, ObterDataTableGruposActividadesOrganizacaoCompletedEventArgs e);
    /// <summary>
    /// Declared with plain AsyncCompletedEventArgs, so a handler gets only Error, Cancelled and
    /// UserState and has no Result to read; every delegate here declared with that base type works
    /// the same way.
    /// </summary>
    public delegate void ObterDataTableGruposActividadesOrganizacaoAndUtenteCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// ObterDataTableGruposActividadesUtilizador and the two handlers after it also take plain
    /// AsyncCompletedEventArgs, so no table reaches the handler through its args.
    /// </summary>
    public delegate void ObterDataTableGruposActividadesUtilizadorCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void ObterDataTableParametrosAvaliacoesGruposActividadesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void ObterDataTableUtentesGruposActividadesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Each FechoDia-named handler in the run below gets args whose Result is an array, such as
    /// FaturaFechoDia[], or a bool for the Registar ones.
    /// </summary>
    public delegate void ObterDividasFechoDiaCompletedEventHandler(object sender, ObterDividasFechoDiaCompletedEventArgs e);
    /// <summary>
    /// ObterEstadosMarcacoesAgenda delivers an untyped System.Data.DataSet, so handlers must reach
    /// its tables by name or index and not through typed properties.
    /// </summary>
    public delegate void ObterEstadosMarcacoesAgendaCompletedEventHandler(object sender, ObterEstadosMarcacoesAgendaCompletedEventArgs e);
    /// <summary>
    /// ObterFalhasFechoDia and ObterFaltasAssinaladasFechoDia differ only in the element type of
    /// their arrays, FalhaFechoDia versus FaltaFechoDia.
    /// </summary>
    public delegate void ObterFalhasFechoDiaCompletedEventHandler(object sender, ObterFalhasFechoDiaCompletedEventArgs e);
    public delegate void ObterFaltasAssinaladasFechoDiaCompletedEventHandler(object sender, ObterFaltasAssinaladasFechoDiaCompletedEventArgs e);
    /// <summary>
    /// The Pendente and Realizada handlers both get FaturaFechoDia[] in Result, as does
    /// ObterDividasFechoDia.
    /// </summary>
    public delegate void ObterFaturacaoPendenteFechoDiaCompletedEventHandler(object sender, ObterFaturacaoPendenteFechoDiaCompletedEventArgs e);
    public delegate void ObterFaturacaoRealizadaFechoDiaCompletedEventHandler(object sender, ObterFaturacaoRealizadaFechoDiaCompletedEventArgs e);
    /// <summary>
    /// ObterFaturasMarcacaoDividaFechoDia is the one handler here whose Result is an array of Guid.
    /// </summary>
    public delegate void ObterFaturasMarcacaoDividaFechoDiaCompletedEventHandler(object sender, ObterFaturasMarcacaoDividaFechoDiaCompletedEventArgs e);
    /// <summary>
    /// ObterFechosDiaRealizados gets an array of FechoDia.
    /// </summary>
    public delegate void ObterFechosDiaRealizadosCompletedEventHandler(object sender, ObterFechosDiaRealizadosCompletedEventArgs e);
    /// <summary>
    /// The two GruposActividadesActivos handlers take plain AsyncCompletedEventArgs and so get no
    /// value back, only the completion status.
    /// </summary>
    public delegate void ObterGruposActividadesActivosOrganizacaoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void ObterGruposActividadesActivosPessoaCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Its args carry one Guid; after a failed call, reading Result throws before any unboxing, so
    /// handlers should check Error first.
    /// </summary>
    public delegate void ObterLocalTrabalhoAtualCompletedEventHandler(object sender, ObterLocalTrabalhoAtualCompletedEventArgs e);
    /// <summary>
    /// These three Marcacoes handlers all receive MarcacaoFechoDia[].
    /// </summary>
    public delegate void ObterMarcacoesDividaFechoDiaCompletedEventHandler(object sender, ObterMarcacoesDividaFechoDiaCompletedEventArgs e);
    public delegate void ObterMarcacoesPorFaturarFechoDiaCompletedEventHandler(object sender, ObterMarcacoesPorFaturarFechoDiaCompletedEventArgs e);
    public delegate void ObterMarcacoesUtenteNaoChegouFechoDiaCompletedEventHandler(object sender, ObterMarcacoesUtenteNaoChegouFechoDiaCompletedEventArgs e);
    /// <summary>
    /// This handler and the next two all receive a string Result read from element 0, which may be
    /// null.
    /// </summary>
    public delegate void ObterNumConsultaCPCCompletedEventHandler(object sender, ObterNumConsultaCPCCompletedEventArgs e);
    public delegate void ObterNumConsultaCPCAnalisesCompletedEventHandler(object sender, ObterNumConsultaCPCAnalisesCompletedEventArgs e);
    public delegate void ObterNumConsultaCPCAnalisesModuloDinamicoAnalisesCompletedEventHandler(object sender, ObterNumConsultaCPCAnalisesModuloDinamicoAnalisesCompletedEventArgs e);
    /// <summary>
    /// Result is a long; the element must be boxed as a long, since unboxing a boxed int as long
    /// throws InvalidCastException.
    /// </summary>
    public delegate void ObterNumeroAtividadesFuturasCompletedEventHandler(object sender, ObterNumeroAtividadesFuturasCompletedEventArgs e);
    /// <summary>
    /// ObterSenhasChamar delivers a typed DSSenhasChamadas.
    /// </summary>
    public delegate void ObterSenhasChamarCompletedEventHandler(object sender, ObterSenhasChamarCompletedEventArgs e);
    /// <summary>
    /// PesquisarPatologias returns an untyped DataSet, like ObterEstadosMarcacoesAgenda.
    /// </summary>
    public delegate void PesquisarPatologiasCompletedEventHandler(object sender, PesquisarPatologiasCompletedEventArgs e);
    /// <summary>
    /// The four Registar handlers each get a bool Result at index 0.
    /// </summary>
    public delegate void RegistarDadosNaoTratadosFechoDiaCompletedEventHandler(object sender, RegistarDadosNaoTratadosFechoDiaCompletedEventArgs e);
    public delegate void RegistarDividasFechoDiaCompletedEventHandler(object sender, RegistarDividasFechoDiaCompletedEventArgs e);
    public delegate void RegistarFaturacaoMarcacaoFechoDiaCompletedEventHandler(object sender, RegistarFaturacaoMarcacaoFechoDiaCompletedEventArgs e);
    public delegate void RegistarProblemasFaturacaoFechoDiaCompletedEventHandler(object sender, RegistarProblemasFaturacaoFechoDiaCompletedEventArgs e);
    /// <summary>
    /// RemoverSenhasChamadasComSucesso reports only completion status through plain
    /// AsyncCompletedEventArgs.
    /// </summary>
    public delegate void RemoverSenhasChamadasComSucessoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// ScheduleVacancies delivers a VacanciesSchedulingResult object.
    /// </summary>
    public delegate void ScheduleVacanciesCompletedEventHandler(object sender, ScheduleVacanciesCompletedEventArgs e);
    /// <summary>
    /// Both ChamarSenhaPorPk variants, this one and the Hibrido one below, carry a
    /// ChamadaUtenteResult in their args.
    /// </summary>
    public delegate void SistemaChamadaUtentesChamarSenhaPorPkCompletedEventHandler(object sender, SistemaChamadaUtentesChamarSenhaPorPkCompletedEventArgs e);
    public delegate void SistemaChamadaUtentesChamarSenhaPorPkHibridoCompletedEventHandler(object sender, SistemaChamadaUtentesChamarSenhaPorPkHibridoCompletedEventArgs e);
    /// <summary>
    /// ObterHistoricoSenhas and ObterProximasSenhas both deliver DSHistoricoSenhas.
    /// </summary>
    public delegate void SistemaChamadaUtentesObterHistoricoSenhasCompletedEventHandler(object sender, SistemaChamadaUtentesObterHistoricoSenhasCompletedEventArgs e);
    public delegate void SistemaChamadaUtentesObterProximasSenhasCompletedEventHandler(object sender, SistemaChamadaUtentesObterProximasSenhasCompletedEventArgs e);
    /// <summary>
    /// ObterSenhaPorUtente delivers one SenhaUtente object, not a DataSet.
    /// </summary>
    public delegate void SistemaChamadaUtentesObterSenhaPorUtenteCompletedEventHandler(object sender, SistemaChamadaUtentesObterSenhaPorUtenteCompletedEventArgs e);
    /// <summary>
    /// ProximoUtente, RemoverSenha and RepetirUltimaChamada all deliver an int Result that throws
    /// NullReferenceException on a null element.
    /// </summary>
    public delegate void SistemaChamadaUtentesProximoUtenteCompletedEventHandler(object sender, SistemaChamadaUtentesProximoUtenteCompletedEventArgs e);
    public delegate void SistemaChamadaUtentesRemoverSenhaCompletedEventHandler(object sender, SistemaChamadaUtentesRemoverSenhaCompletedEventArgs e);
    public delegate void SistemaChamadaUtentesRepetirUltimaChamadaCompletedEventHandler(object sender, SistemaChamadaUtentesRepetirUltimaChamadaCompletedEventArgs e);
    /// <summary>
    /// These four Update handlers use plain AsyncCompletedEventArgs, so nothing beyond Error,
    /// Cancelled and UserState comes back.
    /// </summary>
    public delegate void UpdateAppointmentCharacteristicsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void UpdatePkAnalysisRequestByAgendaAppointmentCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void UpdateSlotTypeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void UpdateUnidadeOrganicaEspecialidadeContactoMarcacaoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// ValidaActosCompostosUtente and ValidaQuotasMarcacao return typed objects,
    /// DSValidacoesActosCompostos and ResultadoValidacaoQuotas, not bools.
    /// </summary>
    public delegate void ValidaActosCompostosUtenteCompletedEventHandler(object sender, ValidaActosCompostosUtenteCompletedEventArgs e);
    public delegate void ValidaQuotasMarcacaoCompletedEventHandler(object sender, ValidaQuotasMarcacaoCompletedEventArgs e);
    /// <summary>
    /// VerificaMarcacaoPorFaturar returns a bool at index 0.
    /// </summary>
    public delegate void VerificaMarcacaoPorFaturarCompletedEventHandler(object sender, VerificaMarcacaoPorFaturarCompletedEventArgs e);
    /// <summary>
    /// VerifyIdentificationCard and its Inpatient variant each deliver a bool.
    /// </summary>
    public delegate void VerifyIdentificationCardCompletedEventHandler(object sender, VerifyIdentificationCardCompletedEventArgs e);
    public delegate void VerifyIdentificationCardInpatientCompletedEventHandler(object sender, VerifyIdentificationCardInpatientCompletedEventArgs e);
    /// <summary>
    /// The lower-case inserir names are kept as written; since C# names are case-sensitive, these
    /// types must be spelled exactly so for references to them to resolve.
    /// </summary>
    public delegate void inserirMarcacaoAgendaOutrasActividadesCompletedEventHandler(object sender, inserirMarcacaoAgendaOutrasActividadesCompletedEventArgs e);
    /// <summary>
    /// inserirMarcacaoClinicaAgenda yields a ScheduleAppointmentResult, while
    /// inserirMarcacaoAgendaOutrasActividades yields a string array.
    /// </summary>
    public delegate void inserirMarcacaoClinicaAgendaCompletedEventHandler(object sender, inserirMarcacaoClinicaAgendaCompletedEventArgs e);
    public partial class ActualizarDSCaracteristicasMarcacaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Holds the array given to the constructor; the getters below read fixed positions from it
        /// and check neither its length nor the types of its elements.
        /// </summary>
        private object[] results;
        /// <summary>
        /// Internal, so only code in this assembly can create these args; exception, cancelled and
        /// userState go to AsyncCompletedEventArgs, which exposes them as Error, Cancelled and
        /// UserState, the last letting a caller match a completion to the call that started it.
        /// </summary>
        internal ActualizarDSCaracteristicasMarcacaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Each read first calls RaiseExceptionIfNecessary, which throws TargetInvocationException
        /// wrapping Error when the call failed, or InvalidOperationException when it was cancelled;
        /// only then is element 0 unboxed. A null element throws NullReferenceException, and a
        /// boxed long throws InvalidCastException even when the number fits, e.g. 5L.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class ActualizarDataTableGruposActividadesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// The same results array is kept for the life of the args, so a handler that holds on to
        /// them can read Result later and get the same value or the same exception.
        /// </summary>
        internal ActualizarDataTableGruposActividadesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Same shape as above: one int at index 0, with the error check on every read, so reading
        /// Result twice after a failure throws twice.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class ActualizarDataTableParametrosAvaliacoesGruposActividadesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarDataTableParametrosAvaliacoesGruposActividadesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// One int at index 0, re-checked for error and cancellation on each read.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class ActualizarDataTableUtentesGruposActividadesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarDataTableUtentesGruposActividadesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// All three ActualizarDataTable args, this one included, share this single-int layout and
        /// expose no second value.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class AllowChangeRealizationDateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// No check on results here: a null array is accepted and only fails, with
        /// NullReferenceException, when a getter indexes it after the error check passes.
        /// </summary>
        internal AllowChangeRealizationDateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference-type cast: a null element passes through as null without throwing, so a
        /// handler must tell a null reply from an empty InvalidAgendaRule array.
        /// </summary>
        public InvalidAgendaRule[] Result { get { this.RaiseExceptionIfNecessary(); return ((InvalidAgendaRule[])(this.results[0])); } }
    }
    public partial class ApagaAutomaticAdmissionScheduleGroupCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ApagaAutomaticAdmissionScheduleGroupCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The element must be a DSAdmissaoMultipla or null; any other type, even another DataSet,
        /// throws InvalidCastException.
        /// </summary>
        public DSAdmissaoMultipla Result { get { this.RaiseExceptionIfNecessary(); return ((DSAdmissaoMultipla)(this.results[0])); } }
    }
    public partial class AssinalarFaltasFechoDiaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal AssinalarFaltasFechoDiaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Unboxes to bool, so a null element throws NullReferenceException; Result is false only
        /// when the element holds false.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class AtualizaAutomaticAdmissionScheduleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal AtualizaAutomaticAdmissionScheduleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This args type, its Group variant below, ApagaAutomaticAdmissionScheduleGroup and
        /// GetAutomaticAdmissionScheduleGroupByOrganization all hand back DSAdmissaoMultipla.
        /// </summary>
        public DSAdmissaoMultipla Result { get { this.RaiseExceptionIfNecessary(); return ((DSAdmissaoMultipla)(this.results[0])); } }
    }
    public partial class AtualizaAutomaticAdmissionScheduleGroupCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal AtualizaAutomaticAdmissionScheduleGroupCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public DSAdmissaoMultipla Result { get { this.RaiseExceptionIfNecessary(); return ((DSAdmissaoMultipla)(this.results[0])); } }
    }
    public partial class CalculaValoresActovalraLiosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// All four getters below index the same stored array, and the positions are fixed by this
        /// class, so results[1] is what valorEntidade returns.
        /// </summary>
        internal CalculaValoresActovalraLiosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// One array feeds four properties: decimal Result at 0, decimal valorEntidade at 1, bool
        /// valorFinalIncluiIva at 2 and bool usouPlanoSaude at 3. Each getter repeats the error
        /// check, so after a failed call all four throw, not just Result.
        /// </summary>
        public decimal Result { get { this.RaiseExceptionIfNecessary(); return ((decimal)(this.results[0])); } }
        /// <summary>
        /// valorEntidade unboxes index 1 as decimal; a boxed double there throws
        /// InvalidCastException, since unboxing requires the exact type.
        /// </summary>
        public decimal valorEntidade { get { this.RaiseExceptionIfNecessary(); return ((decimal)(this.results[1])); } }
        /// <summary>
        /// valorFinalIncluiIva at index 2 is unboxed on its own; reading it neither touches nor
        /// adjusts the decimal values.
        /// </summary>
        public bool valorFinalIncluiIva { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[2])); } }
        /// <summary>
        /// Reads index 3, so the array needs four elements; with only three, this getter throws
        /// IndexOutOfRangeException while the other three still work.
        /// </summary>
        public bool usouPlanoSaude { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[3])); } }
    }
    public partial class CalculaValoresActovalraLiosPercentagemIvaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Arguments reach the base constructor in the order exception, cancelled, userState;
        /// results stays in this class alone.
        /// </summary>
        internal CalculaValoresActovalraLiosPercentagemIvaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public decimal Result { get { this.RaiseExceptionIfNecessary(); return ((decimal)(this.results[0])); } }
        public decimal valorEntidade { get { this.RaiseExceptionIfNecessary(); return ((decimal)(this.results[1])); } }
        public bool valorFinalIncluiIva { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[2])); } }
        public bool usouPlanoSaude { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[3])); } }
        /// <summary>
        /// Same first four positions as CalculaValoresActovalraLios plus valorIva at 4; for an
        /// array {10.00m, 8.00m, true, false, 2.30m}, Result is 10.00, usouPlanoSaude false and
        /// valorIva 2.30.
        /// </summary>
        public decimal valorIva { get { this.RaiseExceptionIfNecessary(); return ((decimal)(this.results[4])); } }
    }
    public partial class CalculaValoresActovalraLiosPlanoSaudeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CalculaValoresActovalraLiosPlanoSaudeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public decimal Result { get { this.RaiseExceptionIfNecessary(); return ((decimal)(this.results[0])); } }
        public decimal valorEntidade { get { this.RaiseExceptionIfNecessary(); return ((decimal)(this.results[1])); } }
        /// <summary>
        /// Only three positions and no usouPlanoSaude: index 2, valorFinalIncluiIva, is the last
        /// value.
        /// </summary>
        public bool valorFinalIncluiIva { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[2])); } }
    }
    public partial class CalculaValoresActovalraLiosPlanoSaudePercentagemIvaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CalculaValoresActovalraLiosPlanoSaudePercentagemIvaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public decimal Result { get { this.RaiseExceptionIfNecessary(); return ((decimal)(this.results[0])); } }
        public decimal valorEntidade { get { this.RaiseExceptionIfNecessary(); return ((decimal)(this.results[1])); } }
        public bool valorFinalIncluiIva { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[2])); } }
        /// <summary>
        /// valorIva sits at index 3 here, not 4 as in CalculaValoresActovalraLiosPercentagemIva,
        /// because no usouPlanoSaude precedes it; code shared across these variants must not assume
        /// one position.
        /// </summary>
        public decimal valorIva { get { this.RaiseExceptionIfNecessary(); return ((decimal)(this.results[3])); } }
    }
    public partial class CalculaValoresProdutosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// results must carry five elements for facturar to be readable, yet the constructor
        /// accepts any length.
        /// </summary>
        internal CalculaValoresProdutosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public decimal Result { get { this.RaiseExceptionIfNecessary(); return ((decimal)(this.results[0])); } }
        public decimal valorEntidade { get { this.RaiseExceptionIfNecessary(); return ((decimal)(this.results[1])); } }
        public bool valorFinalIncluiIva { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[2])); } }
        public bool usouPlanoSaude { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[3])); } }
        /// <summary>
        /// facturar follows the same four leading values at index 4, so a five-element array is
        /// needed for this getter.
        /// </summary>
        public bool facturar { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[4])); } }
    }
    public partial class CalculaValoresProdutosPercentagemIvaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Six positions are read in this variant, indexes 0 through 5.
        /// </summary>
        internal CalculaValoresProdutosPercentagemIvaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public decimal Result { get { this.RaiseExceptionIfNecessary(); return ((decimal)(this.results[0])); } }
        public decimal valorEntidade { get { this.RaiseExceptionIfNecessary(); return ((decimal)(this.results[1])); } }
        public bool valorFinalIncluiIva { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[2])); } }
        public bool usouPlanoSaude { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[3])); } }
        public bool facturar { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[4])); } }
        /// <summary>
        /// valorIva moves to index 5 in this variant, after facturar at 4; with {12m, 0m, true,
        /// false, true, 2.76m} it reads 2.76.
        /// </summary>
        public decimal valorIva { get { this.RaiseExceptionIfNecessary(); return ((decimal)(this.results[5])); } }
    }
    public partial class CalculaValoresVariosActosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CalculaValoresVariosActosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public decimal Result { get { this.RaiseExceptionIfNecessary(); return ((decimal)(this.results[0])); } }
        /// <summary>
        /// Two decimals only: Result at 0 and valorEntidade at 1; there are no IVA or plan flags in
        /// this layout.
        /// </summary>
        public decimal valorEntidade { get { this.RaiseExceptionIfNecessary(); return ((decimal)(this.results[1])); } }
    }
    public partial class CancelReferralCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CancelReferralCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// CancelReferral and CancelarAtividadesFuturas below both return a bool at index 0.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class CancelarAtividadesFuturasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CancelarAtividadesFuturasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// After a cancelled call, reading this bool throws InvalidOperationException and does not
        /// yield false.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class CriarFechoDiaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CriarFechoDiaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A single FechoDia object here, while ObterFechosDiaRealizados further down yields an
        /// array of the same type.
        /// </summary>
        public FechoDia Result { get { this.RaiseExceptionIfNecessary(); return ((FechoDia)(this.results[0])); } }
    }
    public partial class DevolveProximaVagaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Result and proxMarcacao come from the same stored array, so both belong to the same
        /// completed call.
        /// </summary>
        internal DevolveProximaVagaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        /// <summary>
        /// proxMarcacao is unboxed whatever Result says, so a null at index 1 throws
        /// NullReferenceException even when Result is false.
        /// </summary>
        public System.DateTime proxMarcacao { get { this.RaiseExceptionIfNecessary(); return ((System.DateTime)(this.results[1])); } }
    }
    public partial class DevolveProximasVagasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolveProximasVagasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        /// <summary>
        /// ListaVagas is an untyped DataSet at index 1 and, as a reference cast, may be null
        /// without throwing.
        /// </summary>
        public System.Data.DataSet ListaVagas { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[1])); } }
    }
    public partial class DevolveProximasVagasMultiplasAgendasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolveProximasVagasMultiplasAgendasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The MultiplasAgendas and MultiplasDuracoesSlot args return their DataSet at index 0 as
        /// Result, not in a second position as DevolveProximasVagas does.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    public partial class DevolveProximasVagasMultiplasDuracoesSlotCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolveProximasVagasMultiplasDuracoesSlotCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Untyped DataSet at index 0; a null element passes through.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    public partial class ExisteMarcacaoNestaAgendaNesteDiaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ExisteMarcacaoNestaAgendaNesteDiaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Both ExisteMarcacao args unbox a bool at index 0.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ExisteMarcacaoNesteSlotCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ExisteMarcacaoNesteSlotCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class GetAppointmentCharacteristicsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetAppointmentCharacteristicsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// GetAppointmentCharacteristics and its ByPk variant below both yield a MarcacaoSlot,
        /// which may be null.
        /// </summary>
        public MarcacaoSlot Result { get { this.RaiseExceptionIfNecessary(); return ((MarcacaoSlot)(this.results[0])); } }
    }
    public partial class GetAppointmentCharacteristicsByPkCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetAppointmentCharacteristicsByPkCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// ByPk variant, with the same MarcacaoSlot at index 0.
        /// </summary>
        public MarcacaoSlot Result { get { this.RaiseExceptionIfNecessary(); return ((MarcacaoSlot)(this.results[0])); } }
    }
    public partial class GetAutomaticAdmissionScheduleGroupByOrganizationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetAutomaticAdmissionScheduleGroupByOrganizationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// DSAdmissaoMultipla again, at index 0.
        /// </summary>
        public DSAdmissaoMultipla Result { get { this.RaiseExceptionIfNecessary(); return ((DSAdmissaoMultipla)(this.results[0])); } }
    }
    public partial class GetComputadorPkTipoLocalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetComputadorPkTipoLocalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A Nullable&lt;int&gt; cast: a null element gives a Result with HasValue false without
        /// throwing, while a boxed int 7 gives 7.
        /// </summary>
        public System.Nullable<int> Result { get { this.RaiseExceptionIfNecessary(); return ((System.Nullable<int>)(this.results[0])); } }
    }
    public partial class GetDetalhesFacturacaoUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetDetalhesFacturacaoUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
        /// <summary>
        /// Five positions feed this args type: int at 0, bool isentoTaxaModeradora at 1, decimal
        /// factorK at 2, Guid pkPlanoSaude at 3 and DSPlanosSaudeUtente at 4. The first four unbox
        /// and throw on a null element; only dsPlanoSaudeUtente can come back null.
        /// </summary>
        public bool isentoTaxaModeradora { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[1])); } }
        /// <summary>
        /// factorK is a decimal at index 2; a null there throws NullReferenceException even though
        /// index 4 would allow null.
        /// </summary>
        public decimal factorK { get { this.RaiseExceptionIfNecessary(); return ((decimal)(this.results[2])); } }
        /// <summary>
        /// pkPlanoSaude unboxes a Guid from index 3, so it cannot report a missing value; a null
        /// element throws.
        /// </summary>
        public System.Guid pkPlanoSaude { get { this.RaiseExceptionIfNecessary(); return ((System.Guid)(this.results[3])); } }
        /// <summary>
        /// Reads index 4, the last position; with a four-element array only this getter throws
        /// IndexOutOfRangeException.
        /// </summary>
        public DSPlanosSaudeUtente dsPlanoSaudeUtente { get { this.RaiseExceptionIfNecessary(); return ((DSPlanosSaudeUtente)(this.results[4])); } }
    }
    public partial class GetEntityCodeByPkHealthPlanCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetEntityCodeByPkHealthPlanCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Same Nullable&lt;int&gt; handling as GetComputadorPkTipoLocal: null becomes a value with
        /// HasValue false, not an exception.
        /// </summary>
        public System.Nullable<int> Result { get { this.RaiseExceptionIfNecessary(); return ((System.Nullable<int>)(this.results[0])); } }
    }
    public partial class GetIdentificationCardReadingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetIdentificationCardReadingCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This and the Inpatient variant below both return an IdentificationCardReading at index
        /// 0.
        /// </summary>
        public IdentificationCardReading Result { get { this.RaiseExceptionIfNecessary(); return ((IdentificationCardReading)(this.results[0])); } }
    }
    public partial class GetIdentificationCardReadingInpatientCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetIdentificationCardReadingInpatientCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public IdentificationCardReading Result { get { this.RaiseExceptionIfNecessary(); return ((IdentificationCardReading)(this.results[0])); } }
    }
    public partial class GetProfessionalsHomeActivitiesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetProfessionalsHomeActivitiesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// DSProfissionaisAtividadeDomiciliarias is cast directly, so a differently typed DataSet
        /// throws InvalidCastException.
        /// </summary>
        public DSProfissionaisAtividadeDomiciliarias Result { get { this.RaiseExceptionIfNecessary(); return ((DSProfissionaisAtividadeDomiciliarias)(this.results[0])); } }
    }
    public partial class GetSenhaUtenteByPkMarcacaoAgendaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetSenhaUtenteByPkMarcacaoAgendaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// SenhaUtenteByPkMarcacaoAgenda is a reference cast; null passes through.
        /// </summary>
        public SenhaUtenteByPkMarcacaoAgenda Result { get { this.RaiseExceptionIfNecessary(); return ((SenhaUtenteByPkMarcacaoAgenda)(this.results[0])); } }
    }
    public partial class GetSenhasAdmissaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetSenhasAdmissaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns DSHistoricoSenhas, the same type as SistemaChamadaUtentesObterHistoricoSenhas
        /// and SistemaChamadaUtentesObterProximasSenhas.
        /// </summary>
        public DSHistoricoSenhas Result { get { this.RaiseExceptionIfNecessary(); return ((DSHistoricoSenhas)(this.results[0])); } }
    }
    public partial class GetWorkScheduleSlotTypesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetWorkScheduleSlotTypesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// WorkScheduleSlotTypes at index 0, returned as is or null.
        /// </summary>
        public WorkScheduleSlotTypes Result { get { this.RaiseExceptionIfNecessary(); return ((WorkScheduleSlotTypes)(this.results[0])); } }
    }
    public partial class InsereMarcacoesGrupoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal InsereMarcacoesGrupoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A string array cast; a null element stays null and the strings themselves are not
        /// checked.
        /// </summary>
        public string[] Result { get { this.RaiseExceptionIfNecessary(); return ((string[])(this.results[0])); } }
    }
    public partial class InsereMarcacoesMultiplasAgendasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal InsereMarcacoesMultiplasAgendasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Two values: an untyped DataSet at 0 and string msg at 1, both reference casts that
        /// return null and do not throw for a null element.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
        /// <summary>
        /// msg can be read without reading Result first, because each getter runs the error check
        /// itself.
        /// </summary>
        public string msg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class InserirAnalisesConectorDSGenericoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal InserirAnalisesConectorDSGenericoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// bool at index 0; a boxed string such as "true" there throws InvalidCastException and is
        /// not parsed.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ObterAgendasDisponiveisFechoDiaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterAgendasDisponiveisFechoDiaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// AgendaFechoDia[] at index 0; the cast checks the array type only, not each element.
        /// </summary>
        public AgendaFechoDia[] Result { get { this.RaiseExceptionIfNecessary(); return ((AgendaFechoDia[])(this.results[0])); } }
    }
    public partial class ObterDSBloqueiosFlexiveisCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSBloqueiosFlexiveisCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// DSBloqueiosFlexiveis, DSCaracteristicasMarcacao and the three args after them each cast
        /// element 0 to one exact DataSet type.
        /// </summary>
        public DSBloqueiosFlexiveis Result { get { this.RaiseExceptionIfNecessary(); return ((DSBloqueiosFlexiveis)(this.results[0])); } }
    }
    public partial class ObterDSCaracteristicasMarcacaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSCaracteristicasMarcacaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public DSCaracteristicasMarcacao Result { get { this.RaiseExceptionIfNecessary(); return ((DSCaracteristicasMarcacao)(this.results[0])); } }
    }
    public partial class ObterDSMarcacaoAgendaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSMarcacaoAgendaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The cast type is DSMarcacoesAgendaTipo1, so an element of any other DataSet type throws
        /// InvalidCastException.
        /// </summary>
        public DSMarcacoesAgendaTipo1 Result { get { this.RaiseExceptionIfNecessary(); return ((DSMarcacoesAgendaTipo1)(this.results[0])); } }
    }
    public partial class ObterDSMarcacoesPorUtenteEEstadoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSMarcacoesPorUtenteEEstadoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// DS_MarcacoesPorUtenteEEstado, with its underscore, is the exact type the cast requires.
        /// </summary>
        public DS_MarcacoesPorUtenteEEstado Result { get { this.RaiseExceptionIfNecessary(); return ((DS_MarcacoesPorUtenteEEstado)(this.results[0])); } }
    }
    public partial class ObterDSSalaEsperaAdmissaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSSalaEsperaAdmissaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// DS_SalaEsperaAdmissao at index 0; a null element yields null.
        /// </summary>
        public DS_SalaEsperaAdmissao Result { get { this.RaiseExceptionIfNecessary(); return ((DS_SalaEsperaAdmissao)(this.results[0])); } }
    }
    public partial class ObterDSSalasEsperaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSSalasEsperaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// DS_ObterSalasEspera at index 0, with null allowed.
        /// </summary>
        public DS_ObterSalasEspera Result { get { this.RaiseExceptionIfNecessary(); return ((DS_ObterSalasEspera)(this.results[0])); } }
    }
    public partial class ObterDSSistemasChamadaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSSistemasChamadaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// DSSistemasChamada is the Result type that the ObterDSSistemasChamada handler declared
        /// above receives.
        /// </summary>
        public DSSistemasChamada Result { get { this.RaiseExceptionIfNecessary(); return ((DSSistemasChamada)(this.results[0])); } }
    }
    public partial class ObterDataTableGrupoActividadeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDataTableGrupoActividadeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Result is one table type nested in DSGruposActividades, named with its full namespace,
        /// and not the whole DataSet.
        /// </summary>
        public GarvaTec.LegacyServices.AgendaBService.DSGruposActividades.DT_ORG_GRUPOS_ACTIVIDADESDataTable Result { get { this.RaiseExceptionIfNecessary(); return ((GarvaTec.LegacyServices.AgendaBService.DSGruposActividades.DT_ORG_GRUPOS_ACTIVIDADESDataTable)(this.results[0])); } }
    }
    public partial class ObterDataTableGruposActividadesOrganizacaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDataTableGruposActividadesOrganizacaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Same table type as ObterDataTableGrupoActividade just above.
        /// </summary>
        public GarvaTec.LegacyServices.AgendaBService.DSGruposActividades.DT_ORG_GRUPOS_ACTIVIDADESDataTable Result { get { this.RaiseExceptionIfNecessary(); return ((GarvaTec.LegacyServices.AgendaBService.DSGruposActividades.DT_ORG_GRUPOS_ACTIVIDADESDataTable)(this.results[0])); } }
    }
    public partial class ObterDividasFechoDiaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDividasFechoDiaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// FaturaFechoDia[] is also the Result of ObterFaturacaoPendenteFechoDia and
        /// ObterFaturacaoRealizadaFechoDia below.
        /// </summary>
        public FaturaFechoDia[] Result { get { this.RaiseExceptionIfNecessary(); return ((FaturaFechoDia[])(this.results[0])); } }
    }
    public partial class ObterEstadosMarcacoesAgendaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterEstadosMarcacoesAgendaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Untyped DataSet, so its tables are reached by name or index.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    public partial class ObterFalhasFechoDiaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterFalhasFechoDiaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// FalhaFechoDia[] at index 0; a null element yields null.
        /// </summary>
        public FalhaFechoDia[] Result { get { this.RaiseExceptionIfNecessary(); return ((FalhaFechoDia[])(this.results[0])); } }
    }
    public partial class ObterFaltasAssinaladasFechoDiaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterFaltasAssinaladasFechoDiaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// FaltaFechoDia[] at index 0, returned as is.
        /// </summary>
        public FaltaFechoDia[] Result { get { this.RaiseExceptionIfNecessary(); return ((FaltaFechoDia[])(this.results[0])); } }
    }
    public partial class ObterFaturacaoPendenteFechoDiaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterFaturacaoPendenteFechoDiaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Same FaturaFechoDia[] as ObterDividasFechoDia above.
        /// </summary>
        public FaturaFechoDia[] Result { get { this.RaiseExceptionIfNecessary(); return ((FaturaFechoDia[])(this.results[0])); } }
    }
    public partial class ObterFaturacaoRealizadaFechoDiaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterFaturacaoRealizadaFechoDiaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Third FaturaFechoDia[] args, reading the same position as the other two.
        /// </summary>
        public FaturaFechoDia[] Result { get { this.RaiseExceptionIfNecessary(); return ((FaturaFechoDia[])(this.results[0])); } }
    }
    public partial class ObterFaturasMarcacaoDividaFechoDiaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterFaturasMarcacaoDividaFechoDiaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Guid[] is an array, so unlike a single Guid a null element passes through as null
        /// without throwing.
        /// </summary>
        public System.Guid[] Result { get { this.RaiseExceptionIfNecessary(); return ((System.Guid[])(this.results[0])); } }
    }
    public partial class ObterFechosDiaRealizadosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterFechosDiaRealizadosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An array of the same FechoDia type that CriarFechoDia returns singly.
        /// </summary>
        public FechoDia[] Result { get { this.RaiseExceptionIfNecessary(); return ((FechoDia[])(this.results[0])); } }
    }
    public partial class ObterLocalTrabalhoAtualCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterLocalTrabalhoAtualCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A single Guid is a value type, so a null element throws NullReferenceException on
        /// unboxing.
        /// </summary>
        public System.Guid Result { get { this.RaiseExceptionIfNecessary(); return ((System.Guid)(this.results[0])); } }
    }
    public partial class ObterMarcacoesDividaFechoDiaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterMarcacoesDividaFechoDiaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// ObterMarcacoesDividaFechoDia and the two args after it all return MarcacaoFechoDia[] at
        /// index 0.
        /// </summary>
        public MarcacaoFechoDia[] Result { get { this.RaiseExceptionIfNecessary(); return ((MarcacaoFechoDia[])(this.results[0])); } }
    }
    public partial class ObterMarcacoesPorFaturarFechoDiaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterMarcacoesPorFaturarFechoDiaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public MarcacaoFechoDia[] Result { get { this.RaiseExceptionIfNecessary(); return ((MarcacaoFechoDia[])(this.results[0])); } }
    }
    public partial class ObterMarcacoesUtenteNaoChegouFechoDiaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterMarcacoesUtenteNaoChegouFechoDiaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Third MarcacaoFechoDia[] args; the cast checks only that the element is that array type.
        /// </summary>
        public MarcacaoFechoDia[] Result { get { this.RaiseExceptionIfNecessary(); return ((MarcacaoFechoDia[])(this.results[0])); } }
    }
    public partial class ObterNumConsultaCPCCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterNumConsultaCPCCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// ObterNumConsultaCPC and its two Analises variants below all return a string, which may
        /// be null.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    public partial class ObterNumConsultaCPCAnalisesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterNumConsultaCPCAnalisesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    public partial class ObterNumConsultaCPCAnalisesModuloDinamicoAnalisesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterNumConsultaCPCAnalisesModuloDinamicoAnalisesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// string at index 0; a null element is returned as null.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    public partial class ObterNumeroAtividadesFuturasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterNumeroAtividadesFuturasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Unboxes a long; an element boxed as int, even a small one like 3, throws
        /// InvalidCastException here.
        /// </summary>
        public long Result { get { this.RaiseExceptionIfNecessary(); return ((long)(this.results[0])); } }
    }
    public partial class ObterSenhasChamarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Like every constructor here it does no work beyond storing results and passing status to
        /// the base; all checking is deferred to the getters.
        /// </summary>
        internal ObterSenhasChamarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// DSSenhasChamadas at index 0 as the typed Result of ObterSenhasChamar.
        /// </summary>
        public DSSenhasChamadas Result { get { this.RaiseExceptionIfNecessary(); return ((DSSenhasChamadas)(this.results[0])); } }
    }
    public partial class PesquisarPatologiasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal PesquisarPatologiasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An untyped DataSet, so callers reach its tables by name or index.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    public partial class RegistarDadosNaoTratadosFechoDiaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal RegistarDadosNaoTratadosFechoDiaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// RegistarDadosNaoTratadosFechoDia and the three Registar args after it each unbox a bool
        /// at index 0 and throw on a null element.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class RegistarDividasFechoDiaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal RegistarDividasFechoDiaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class RegistarFaturacaoMarcacaoFechoDiaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal RegistarFaturacaoMarcacaoFechoDiaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class RegistarProblemasFaturacaoFechoDiaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal RegistarProblemasFaturacaoFechoDiaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// bool at index 0, checked for error and cancellation first.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ScheduleVacanciesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ScheduleVacanciesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// VacanciesSchedulingResult, a reference cast that lets null through.
        /// </summary>
        public VacanciesSchedulingResult Result { get { this.RaiseExceptionIfNecessary(); return ((VacanciesSchedulingResult)(this.results[0])); } }
    }
    public partial class SistemaChamadaUtentesChamarSenhaPorPkCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SistemaChamadaUtentesChamarSenhaPorPkCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// ChamadaUtenteResult at index 0; the Hibrido variant below reads the same type from the
        /// same position.
        /// </summary>
        public ChamadaUtenteResult Result { get { this.RaiseExceptionIfNecessary(); return ((ChamadaUtenteResult)(this.results[0])); } }
    }
    public partial class SistemaChamadaUtentesChamarSenhaPorPkHibridoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SistemaChamadaUtentesChamarSenhaPorPkHibridoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Hibrido variant, with the same ChamadaUtenteResult at index 0.
        /// </summary>
        public ChamadaUtenteResult Result { get { this.RaiseExceptionIfNecessary(); return ((ChamadaUtenteResult)(this.results[0])); } }
    }
    public partial class SistemaChamadaUtentesObterHistoricoSenhasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SistemaChamadaUtentesObterHistoricoSenhasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// DSHistoricoSenhas, also the Result of the ObterProximasSenhas args below and of
        /// GetSenhasAdmissao above.
        /// </summary>
        public DSHistoricoSenhas Result { get { this.RaiseExceptionIfNecessary(); return ((DSHistoricoSenhas)(this.results[0])); } }
    }
    public partial class SistemaChamadaUtentesObterProximasSenhasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SistemaChamadaUtentesObterProximasSenhasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public DSHistoricoSenhas Result { get { this.RaiseExceptionIfNecessary(); return ((DSHistoricoSenhas)(this.results[0])); } }
    }
    public partial class SistemaChamadaUtentesObterSenhaPorUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SistemaChamadaUtentesObterSenhaPorUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// SenhaUtente at index 0, or null.
        /// </summary>
        public SenhaUtente Result { get { this.RaiseExceptionIfNecessary(); return ((SenhaUtente)(this.results[0])); } }
    }
    public partial class SistemaChamadaUtentesProximoUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SistemaChamadaUtentesProximoUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// int at index 0, as in RemoverSenha and RepetirUltimaChamada below; a null element throws
        /// NullReferenceException.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class SistemaChamadaUtentesRemoverSenhaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SistemaChamadaUtentesRemoverSenhaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// int at index 0, like ProximoUtente above.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class SistemaChamadaUtentesRepetirUltimaChamadaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SistemaChamadaUtentesRepetirUltimaChamadaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Last of the three int-returning SistemaChamadaUtentes args; like the others it checks
        /// Error and Cancelled before unboxing.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class ValidaActosCompostosUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ValidaActosCompostosUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// DSValidacoesActosCompostos at index 0, cast directly.
        /// </summary>
        public DSValidacoesActosCompostos Result { get { this.RaiseExceptionIfNecessary(); return ((DSValidacoesActosCompostos)(this.results[0])); } }
    }
    public partial class ValidaQuotasMarcacaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ValidaQuotasMarcacaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// ResultadoValidacaoQuotas at index 0; null passes through.
        /// </summary>
        public ResultadoValidacaoQuotas Result { get { this.RaiseExceptionIfNecessary(); return ((ResultadoValidacaoQuotas)(this.results[0])); } }
    }
    public partial class VerificaMarcacaoPorFaturarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal VerificaMarcacaoPorFaturarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// bool at index 0; after a cancelled call, reading it throws InvalidOperationException and
        /// does not return false.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class VerifyIdentificationCardCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal VerifyIdentificationCardCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// VerifyIdentificationCard and its Inpatient variant below each unbox a bool at index 0.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class VerifyIdentificationCardInpatientCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal VerifyIdentificationCardInpatientCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Inpatient variant, with the same bool at index 0.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class inserirMarcacaoAgendaOutrasActividadesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal inserirMarcacaoAgendaOutrasActividadesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// string[] at index 0, the same array type InsereMarcacoesGrupo returns.
        /// </summary>
        public string[] Result { get { this.RaiseExceptionIfNecessary(); return ((string[])(this.results[0])); } }
    }
    public partial class inserirMarcacaoClinicaAgendaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Follows the same pattern as the rest: store the array, pass the status to the base and
        /// read element 0 only on demand.
        /// </summary>
        internal inserirMarcacaoClinicaAgendaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// ScheduleAppointmentResult at index 0; a null element comes back as null.
        /// </summary>
        public ScheduleAppointmentResult Result { get { this.RaiseExceptionIfNecessary(); return ((ScheduleAppointmentResult)(this.results[0])); } }
    }
}
