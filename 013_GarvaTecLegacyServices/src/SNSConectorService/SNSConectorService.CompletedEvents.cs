// wsdl.exe-style completed-event handlers and event args that the SNSConectorServiceWse proxy names, written from its calls.
namespace GarvaTec.LegacyServices.SNSConectorService
{
    /// <summary>
    /// Handler type raised when this operation completes. Its args expose one bool from slot 0,
    /// guarded by the base class's check for an error or a cancellation.
    /// </summary>
    public delegate void ActualizaAcessoSalasEsperaNOSiCompletedEventHandler(object sender, ActualizaAcessoSalasEsperaNOSiCompletedEventArgs e);
    /// <summary>
    /// Its args carry two values, Result at index 0 and the erros string at index 1, so a
    /// subscriber can read both from one event.
    /// </summary>
    public delegate void ActualizaEscalasProfissionaisSaudeCompletedEventHandler(object sender, ActualizaEscalasProfissionaisSaudeCompletedEventArgs e);
    /// <summary>
    /// The args return a bool. Reading it after a failed or cancelled call throws instead of
    /// returning false.
    /// </summary>
    public delegate void ActualizaUtentesSalasEsperaNOSiCompletedEventHandler(object sender, ActualizaUtentesSalasEsperaNOSiCompletedEventArgs e);
    /// <summary>
    /// The args report a bool result for this call, unboxed from slot 0.
    /// </summary>
    public delegate void AddElectronicExamResultStateActionsCompletedEventHandler(object sender, AddElectronicExamResultStateActionsCompletedEventArgs e);
    /// <summary>
    /// Its args return one ElectronicExamRequestProcedure. The two GetResultadoExameESP handlers
    /// further down return the same type through their own args classes.
    /// </summary>
    public delegate void AdicionaResultadoExameESPCompletedEventHandler(object sender, AdicionaResultadoExameESPCompletedEventArgs e);
    /// <summary>
    /// The args hold a ResultadoAgendamentoMCDTs, the same type that the CancelaAgendamentoMcdtsESP
    /// handler returns.
    /// </summary>
    public delegate void AgendaMcdtsESPCompletedEventHandler(object sender, AgendaMcdtsESPCompletedEventArgs e);
    /// <summary>
    /// The args unbox a bool, so a null in slot 0 throws NullReferenceException.
    /// </summary>
    public delegate void AnulaPNPsPendentesCompletedEventHandler(object sender, AnulaPNPsPendentesCompletedEventArgs e);
    /// <summary>
    /// Its args return an array of ResultadoAnulacaoPrestacao. A null slot and an empty array both
    /// pass through the cast unchanged.
    /// </summary>
    public delegate void AnulaPrestacaoMcdtsESPCompletedEventHandler(object sender, AnulaPrestacaoMcdtsESPCompletedEventArgs e);
    /// <summary>
    /// This is the only handler in this set that takes the base AsyncCompletedEventArgs. There is
    /// no Result, and success means Error is null and Cancelled is false.
    /// </summary>
    public delegate void AtualizarAnulacaoesRequisicoesPendentesEnvioCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// The args report a bool for this cancellation call.
    /// </summary>
    public delegate void CancelSharedResultCompletedEventHandler(object sender, CancelSharedResultCompletedEventArgs e);
    /// <summary>
    /// The args return ResultadoAgendamentoMCDTs, read the same way as for AgendaMcdtsESP.
    /// </summary>
    public delegate void CancelaAgendamentoMcdtsESPCompletedEventHandler(object sender, CancelaAgendamentoMcdtsESPCompletedEventArgs e);
    /// <summary>
    /// This handler and the two Submit handlers near the end all receive an ExamRequisitionsResult,
    /// each wrapped in its own args type.
    /// </summary>
    public delegate void CreateExamRequisitionsXmlToDigitallySignCompletedEventHandler(object sender, CreateExamRequisitionsXmlToDigitallySignCompletedEventArgs e);
    /// <summary>
    /// Pairs with RegistarPrestacaoPNPESP below, since both args types return
    /// ExamExecutionPNPResult.
    /// </summary>
    public delegate void CreateRegistoPNPXmlToDigitallySignCompletedEventHandler(object sender, CreateRegistoPNPXmlToDigitallySignCompletedEventArgs e);
    /// <summary>
    /// Pairs with RegistarPrestacaoESPAssinada below, since both args types return
    /// SignedExamExecutionResult.
    /// </summary>
    public delegate void CreateRegistoPrestacaoXmlToDigitallySignCompletedEventHandler(object sender, CreateRegistoPrestacaoXmlToDigitallySignCompletedEventArgs e);
    /// <summary>
    /// The args return a DSMarcacoesSIS object from slot 0.
    /// </summary>
    public delegate void DevolveDadosPesquisaMarcacoesSISCompletedEventHandler(object sender, DevolveDadosPesquisaMarcacoesSISCompletedEventArgs e);
    /// <summary>
    /// The args return a CRDAppData object, or null.
    /// </summary>
    public delegate void DevolveDadosPrescricaoCuidadosRespiratoriosDomiciliariosCompletedEventHandler(object sender, DevolveDadosPrescricaoCuidadosRespiratoriosDomiciliariosCompletedEventArgs e);
    /// <summary>
    /// The args return a PrescricaoEletronicaMedicaResult object.
    /// </summary>
    public delegate void DevolveDadosPrescricaoEletronicaMedicaCompletedEventHandler(object sender, DevolveDadosPrescricaoEletronicaMedicaCompletedEventArgs e);
    /// <summary>
    /// The args return a DSEscalasMarcacoes from slot 0.
    /// </summary>
    public delegate void DevolveEscalasDisponiveisMarcacaoSISCompletedEventHandler(object sender, DevolveEscalasDisponiveisMarcacaoSISCompletedEventArgs e);
    /// <summary>
    /// The args return a bool.
    /// </summary>
    public delegate void EditarAreaConvencaoExameESPCompletedEventHandler(object sender, EditarAreaConvencaoExameESPCompletedEventArgs e);
    /// <summary>
    /// Its args expose a bool and an erros string, laid out as in
    /// ActualizaEscalasProfissionaisSaude.
    /// </summary>
    public delegate void EfectuaMarcacaoConsultaNOSiCompletedEventHandler(object sender, EfectuaMarcacaoConsultaNOSiCompletedEventArgs e);
    /// <summary>
    /// This is the first of three handlers whose args all return ResultadoEnvioIXROLIX arrays.
    /// Their delegate types differ, so a method written for one args class cannot be bound to
    /// another.
    /// </summary>
    public delegate void EnviaAnulacaoElectronicaMCDTsRequisicaoCompletedEventHandler(object sender, EnviaAnulacaoElectronicaMCDTsRequisicaoCompletedEventArgs e);
    public delegate void EnviaAnulacaoRequisicaoElectronicaIXROLIXCompletedEventHandler(object sender, EnviaAnulacaoRequisicaoElectronicaIXROLIXCompletedEventArgs e);
    public delegate void EnviaRequisicaoElectronicaIXROLIXCompletedEventHandler(object sender, EnviaRequisicaoElectronicaIXROLIXCompletedEventArgs e);
    /// <summary>
    /// The args return a bool.
    /// </summary>
    public delegate void ExisteESPAreaConvencionadaCompletedEventHandler(object sender, ExisteESPAreaConvencionadaCompletedEventArgs e);
    /// <summary>
    /// Its args return a string, and a null in slot 0 yields null rather than an error.
    /// </summary>
    public delegate void GetElectronicExamRequestImportDetailValidationTokenCompletedEventHandler(object sender, GetElectronicExamRequestImportDetailValidationTokenCompletedEventArgs e);
    /// <summary>
    /// The args return an ElectronicExamResultStateAction array.
    /// </summary>
    public delegate void GetElectronicExamResultStateActionsCompletedEventHandler(object sender, GetElectronicExamResultStateActionsCompletedEventArgs e);
    /// <summary>
    /// The args return an ElectronicExamExecutionPending array.
    /// </summary>
    public delegate void GetExamesESPPendentesPrestacaoCompletedEventHandler(object sender, GetExamesESPPendentesPrestacaoCompletedEventArgs e);
    /// <summary>
    /// The args return a RequestIdentifierBillingRelation array.
    /// </summary>
    public delegate void GetRequestIdentifierByBillingProcedureIdCompletedEventHandler(object sender, GetRequestIdentifierByBillingProcedureIdCompletedEventArgs e);
    /// <summary>
    /// These args return a single ElectronicExamRequest, while the next handler's args return an
    /// array of the same type.
    /// </summary>
    public delegate void GetRequisicaoImportadaCompletedEventHandler(object sender, GetRequisicaoImportadaCompletedEventArgs e);
    public delegate void GetRequisicoesImportadasCompletedEventHandler(object sender, GetRequisicoesImportadasCompletedEventArgs e);
    /// <summary>
    /// This handler and the ByMedia handler below both return ElectronicExamRequestProcedure, like
    /// AdicionaResultadoExameESP.
    /// </summary>
    public delegate void GetResultadoExameESPCompletedEventHandler(object sender, GetResultadoExameESPCompletedEventArgs e);
    public delegate void GetResultadoExameESPByMediaCompletedEventHandler(object sender, GetResultadoExameESPByMediaCompletedEventArgs e);
    /// <summary>
    /// The args return an ElectronicExamRequestDetail array.
    /// </summary>
    public delegate void ImportarExamesRequisicaoCompletedEventHandler(object sender, ImportarExamesRequisicaoCompletedEventArgs e);
    /// <summary>
    /// The args return a ConsultaAgendamentosCanceladosReturn array.
    /// </summary>
    public delegate void ObterAgendamentosCanceladosCompletedEventHandler(object sender, ObterAgendamentosCanceladosCompletedEventArgs e);
    /// <summary>
    /// The args return a string, which may be null.
    /// </summary>
    public delegate void ObterGuiaPrestacaoESPCompletedEventHandler(object sender, ObterGuiaPrestacaoESPCompletedEventArgs e);
    /// <summary>
    /// This handler and the next both deliver RequisicaoElectronicaAnaliseIXROLIX arrays through
    /// separate args classes.
    /// </summary>
    public delegate void ObterListaAnulacaoesRequisicoesPendentesEnvioCompletedEventHandler(object sender, ObterListaAnulacaoesRequisicoesPendentesEnvioCompletedEventArgs e);
    public delegate void ObterListaRequisicoesPendentesEnvioCompletedEventHandler(object sender, ObterListaRequisicoesPendentesEnvioCompletedEventArgs e);
    /// <summary>
    /// Its args hold four values at indexes 0 to 3: the bool Result, the msgErro string, the
    /// codigoErro int and the pkNovoUtente Guid.
    /// </summary>
    public delegate void PesquisarEActualizarNOSiCompletedEventHandler(object sender, PesquisarEActualizarNOSiCompletedEventArgs e);
    /// <summary>
    /// The args return an ElectronicExamRequest array, the same type as GetRequisicoesImportadas.
    /// </summary>
    public delegate void PesquisarHistoricoRequisicoesCompletedEventHandler(object sender, PesquisarHistoricoRequisicoesCompletedEventArgs e);
    /// <summary>
    /// The args return a ResultadoPesquisaRequisicao, which PesquisarRequisicaoESP also returns.
    /// </summary>
    public delegate void PesquisarImportarRequisicaoCompletedEventHandler(object sender, PesquisarImportarRequisicaoCompletedEventArgs e);
    /// <summary>
    /// Four-value args like PesquisarRNU's, but the last value is a UtenteNOSI instead of a Utente.
    /// </summary>
    public delegate void PesquisarNOSICompletedEventHandler(object sender, PesquisarNOSICompletedEventArgs e);
    /// <summary>
    /// Its args carry a bool, msgErro, codigoErro and a Utente, at indexes 0 to 3.
    /// </summary>
    public delegate void PesquisarRNUCompletedEventHandler(object sender, PesquisarRNUCompletedEventArgs e);
    public delegate void PesquisarRequisicaoESPCompletedEventHandler(object sender, PesquisarRequisicaoESPCompletedEventArgs e);
    /// <summary>
    /// The args return an ElectronicExamRequest plus an errosPesquisa string at index 1.
    /// </summary>
    public delegate void PesquisarRequisicaoPrescritaESPCompletedEventHandler(object sender, PesquisarRequisicaoPrescritaESPCompletedEventArgs e);
    /// <summary>
    /// The args return a bool.
    /// </summary>
    public delegate void PodeEmitirRequisicaoDesmaterializadaCompletedEventHandler(object sender, PodeEmitirRequisicaoDesmaterializadaCompletedEventArgs e);
    /// <summary>
    /// The args return an int, unboxed from slot 0.
    /// </summary>
    public delegate void RegistaLogPortalSaudeCompletedEventHandler(object sender, RegistaLogPortalSaudeCompletedEventArgs e);
    /// <summary>
    /// The args return an int, like RegistaLogPortalSaude.
    /// </summary>
    public delegate void RegistaLogPrescricaoCuidadosRespiratoriosDomiciliariosCompletedEventHandler(object sender, RegistaLogPrescricaoCuidadosRespiratoriosDomiciliariosCompletedEventArgs e);
    /// <summary>
    /// The args return an ElectronicExamPNP array.
    /// </summary>
    public delegate void RegistaResultadoPrestacaoExamesPNPCompletedEventHandler(object sender, RegistaResultadoPrestacaoExamesPNPCompletedEventArgs e);
    public delegate void RegistarAlteracaoEstadoESPCompletedEventHandler(object sender, RegistarAlteracaoEstadoESPCompletedEventArgs e);
    /// <summary>
    /// The args return a bool.
    /// </summary>
    public delegate void RegistarDadosPrestacaoESPCompletedEventHandler(object sender, RegistarDadosPrestacaoESPCompletedEventArgs e);
    /// <summary>
    /// The args return a single ResultadoRegistarPrestacao.
    /// </summary>
    public delegate void RegistarPrestacaoESPCompletedEventHandler(object sender, RegistarPrestacaoESPCompletedEventArgs e);
    public delegate void RegistarPrestacaoESPAssinadaCompletedEventHandler(object sender, RegistarPrestacaoESPAssinadaCompletedEventArgs e);
    public delegate void RegistarPrestacaoPNPESPCompletedEventHandler(object sender, RegistarPrestacaoPNPESPCompletedEventArgs e);
    /// <summary>
    /// The next four handlers all receive args with a bool Result.
    /// </summary>
    public delegate void RemoveUtentesSalasEsperaNOSiCompletedEventHandler(object sender, RemoveUtentesSalasEsperaNOSiCompletedEventArgs e);
    public delegate void RemoverFicheiroMediaResultadoExameESPCompletedEventHandler(object sender, RemoverFicheiroMediaResultadoExameESPCompletedEventArgs e);
    public delegate void RemoverRequisicoesImportadasCompletedEventHandler(object sender, RemoverRequisicoesImportadasCompletedEventArgs e);
    public delegate void RemoverResultadoExameESPCompletedEventHandler(object sender, RemoverResultadoExameESPCompletedEventArgs e);
    /// <summary>
    /// The args return an ExamRequisitionsResult.
    /// </summary>
    public delegate void SubmitExamRequisitionsCompletedEventHandler(object sender, SubmitExamRequisitionsCompletedEventArgs e);
    /// <summary>
    /// The args return the same ExamRequisitionsResult type as SubmitExamRequisitions.
    /// </summary>
    public delegate void SubmitPaperExamRequisitionsCompletedEventHandler(object sender, SubmitPaperExamRequisitionsCompletedEventArgs e);
    /// <summary>
    /// The args return a ValidaCondicaoSNSResult.
    /// </summary>
    public delegate void ValidaEntidadeCondicaoSNSUtenteCompletedEventHandler(object sender, ValidaEntidadeCondicaoSNSUtenteCompletedEventArgs e);
    /// <summary>
    /// The args return a PNPOrganizationValidationResult.
    /// </summary>
    public delegate void VerificaOrganizacaoRealizacaoPNPCompletedEventHandler(object sender, VerificaOrganizacaoRealizacaoPNPCompletedEventArgs e);
    public partial class ActualizaAcessoSalasEsperaNOSiCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Holds the call's values in order, with the return value at index 0. The array is kept by
        /// reference, exactly as the constructor received it.
        /// </summary>
        private object[] results;
        /// <summary>
        /// Only code in this assembly can build these args. The exception, cancelled flag and
        /// userState go to the base class, and the results array is stored with no null or length
        /// check.
        /// </summary>
        internal ActualizaAcessoSalasEsperaNOSiCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// RaiseExceptionIfNecessary throws a TargetInvocationException wrapping Error when Error
        /// is set, or InvalidOperationException when Cancelled is true. Only after that is slot 0
        /// unboxed, so a failed call may pass a null array safely. Example: results = { true }
        /// gives true, and results = { null } throws NullReferenceException.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizaEscalasProfissionaisSaudeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// The results array for this operation needs at least two items, because the getters below
        /// read indexes 0 and 1.
        /// </summary>
        internal ActualizaEscalasProfissionaisSaudeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reads slot 0 after the shared guard, as every single-value args type here does.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        /// <summary>
        /// Reads slot 1 and runs the guard again on its own. Example: results = { false, "e" }
        /// gives Result false and erros "e", while results = { false } makes erros throw
        /// IndexOutOfRangeException.
        /// </summary>
        public string erros { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class ActualizaUtentesSalasEsperaNOSiCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizaUtentesSalasEsperaNOSiCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Unboxing needs an exact boxed bool, so a null or any other type in slot 0 throws.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class AddElectronicExamResultStateActionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal AddElectronicExamResultStateActionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Each access rechecks Error and Cancelled and then reads the array again. Nothing is
        /// cached between reads.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class AdicionaResultadoExameESPCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal AdicionaResultadoExameESPCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast of slot 0. Null passes through, and any other type throws
        /// InvalidCastException.
        /// </summary>
        public ElectronicExamRequestProcedure Result { get { this.RaiseExceptionIfNecessary(); return ((ElectronicExamRequestProcedure)(this.results[0])); } }
    }
    public partial class AgendaMcdtsESPCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal AgendaMcdtsESPCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the ResultadoAgendamentoMCDTs object from slot 0, or null.
        /// </summary>
        public ResultadoAgendamentoMCDTs Result { get { this.RaiseExceptionIfNecessary(); return ((ResultadoAgendamentoMCDTs)(this.results[0])); } }
    }
    public partial class AnulaPNPsPendentesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal AnulaPNPsPendentesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Same guarded bool unboxing as the other single-bool args types.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class AnulaPrestacaoMcdtsESPCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal AnulaPrestacaoMcdtsESPCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the array instance in slot 0 itself, so element changes made by one reader are
        /// visible to later reads.
        /// </summary>
        public ResultadoAnulacaoPrestacao[] Result { get { this.RaiseExceptionIfNecessary(); return ((ResultadoAnulacaoPrestacao[])(this.results[0])); } }
    }
    public partial class CancelSharedResultCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CancelSharedResultCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A null in slot 0 throws NullReferenceException even when the call reported no error.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class CancelaAgendamentoMcdtsESPCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CancelaAgendamentoMcdtsESPCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Same result type as AgendaMcdtsESP, read through its own args class.
        /// </summary>
        public ResultadoAgendamentoMCDTs Result { get { this.RaiseExceptionIfNecessary(); return ((ResultadoAgendamentoMCDTs)(this.results[0])); } }
    }
    public partial class CreateExamRequisitionsXmlToDigitallySignCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CreateExamRequisitionsXmlToDigitallySignCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the ExamRequisitionsResult stored in slot 0, or null.
        /// </summary>
        public ExamRequisitionsResult Result { get { this.RaiseExceptionIfNecessary(); return ((ExamRequisitionsResult)(this.results[0])); } }
    }
    public partial class CreateRegistoPNPXmlToDigitallySignCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CreateRegistoPNPXmlToDigitallySignCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns an ExamExecutionPNPResult, the same type as RegistarPrestacaoPNPESP.
        /// </summary>
        public ExamExecutionPNPResult Result { get { this.RaiseExceptionIfNecessary(); return ((ExamExecutionPNPResult)(this.results[0])); } }
    }
    public partial class CreateRegistoPrestacaoXmlToDigitallySignCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CreateRegistoPrestacaoXmlToDigitallySignCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns a SignedExamExecutionResult, the same type as RegistarPrestacaoESPAssinada.
        /// </summary>
        public SignedExamExecutionResult Result { get { this.RaiseExceptionIfNecessary(); return ((SignedExamExecutionResult)(this.results[0])); } }
    }
    public partial class DevolveDadosPesquisaMarcacoesSISCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolveDadosPesquisaMarcacoesSISCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Slot 0 must hold a DSMarcacoesSIS or a type derived from it, or be null.
        /// </summary>
        public DSMarcacoesSIS Result { get { this.RaiseExceptionIfNecessary(); return ((DSMarcacoesSIS)(this.results[0])); } }
    }
    public partial class DevolveDadosPrescricaoCuidadosRespiratoriosDomiciliariosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolveDadosPrescricaoCuidadosRespiratoriosDomiciliariosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns a CRDAppData, or null.
        /// </summary>
        public CRDAppData Result { get { this.RaiseExceptionIfNecessary(); return ((CRDAppData)(this.results[0])); } }
    }
    public partial class DevolveDadosPrescricaoEletronicaMedicaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolveDadosPrescricaoEletronicaMedicaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns a PrescricaoEletronicaMedicaResult, or null.
        /// </summary>
        public PrescricaoEletronicaMedicaResult Result { get { this.RaiseExceptionIfNecessary(); return ((PrescricaoEletronicaMedicaResult)(this.results[0])); } }
    }
    public partial class DevolveEscalasDisponiveisMarcacaoSISCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolveEscalasDisponiveisMarcacaoSISCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Slot 0 must hold a DSEscalasMarcacoes, or null.
        /// </summary>
        public DSEscalasMarcacoes Result { get { this.RaiseExceptionIfNecessary(); return ((DSEscalasMarcacoes)(this.results[0])); } }
    }
    public partial class EditarAreaConvencaoExameESPCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal EditarAreaConvencaoExameESPCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The bool is unboxed after the base class's guard.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class EfectuaMarcacaoConsultaNOSiCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// This operation's results array needs at least two items, one for Result and one for
        /// erros.
        /// </summary>
        internal EfectuaMarcacaoConsultaNOSiCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        /// <summary>
        /// Slot 1 is read here, so an array of length 1 throws IndexOutOfRangeException on this
        /// getter only.
        /// </summary>
        public string erros { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class EnviaAnulacaoElectronicaMCDTsRequisicaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal EnviaAnulacaoElectronicaMCDTsRequisicaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Slot 0 holds a ResultadoEnvioIXROLIX array. Array covariance lets an array of a derived
        /// element type pass this cast as well.
        /// </summary>
        public ResultadoEnvioIXROLIX[] Result { get { this.RaiseExceptionIfNecessary(); return ((ResultadoEnvioIXROLIX[])(this.results[0])); } }
    }
    public partial class EnviaAnulacaoRequisicaoElectronicaIXROLIXCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal EnviaAnulacaoRequisicaoElectronicaIXROLIXCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Same array result as the previous args type, and the same instance is returned on every
        /// read.
        /// </summary>
        public ResultadoEnvioIXROLIX[] Result { get { this.RaiseExceptionIfNecessary(); return ((ResultadoEnvioIXROLIX[])(this.results[0])); } }
    }
    public partial class EnviaRequisicaoElectronicaIXROLIXCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal EnviaRequisicaoElectronicaIXROLIXCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the ResultadoEnvioIXROLIX array from slot 0.
        /// </summary>
        public ResultadoEnvioIXROLIX[] Result { get { this.RaiseExceptionIfNecessary(); return ((ResultadoEnvioIXROLIX[])(this.results[0])); } }
    }
    public partial class ExisteESPAreaConvencionadaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ExisteESPAreaConvencionadaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A null in slot 0 throws NullReferenceException on unboxing.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class GetElectronicExamRequestImportDetailValidationTokenCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetElectronicExamRequestImportDetailValidationTokenCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A string cast: null passes, and any non-string object in slot 0 throws
        /// InvalidCastException.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    public partial class GetElectronicExamResultStateActionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetElectronicExamResultStateActionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the ElectronicExamResultStateAction array from slot 0.
        /// </summary>
        public ElectronicExamResultStateAction[] Result { get { this.RaiseExceptionIfNecessary(); return ((ElectronicExamResultStateAction[])(this.results[0])); } }
    }
    public partial class GetExamesESPPendentesPrestacaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetExamesESPPendentesPrestacaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the ElectronicExamExecutionPending array, which may be null or empty.
        /// </summary>
        public ElectronicExamExecutionPending[] Result { get { this.RaiseExceptionIfNecessary(); return ((ElectronicExamExecutionPending[])(this.results[0])); } }
    }
    public partial class GetRequestIdentifierByBillingProcedureIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetRequestIdentifierByBillingProcedureIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the RequestIdentifierBillingRelation array from slot 0.
        /// </summary>
        public RequestIdentifierBillingRelation[] Result { get { this.RaiseExceptionIfNecessary(); return ((RequestIdentifierBillingRelation[])(this.results[0])); } }
    }
    public partial class GetRequisicaoImportadaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetRequisicaoImportadaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns a single ElectronicExamRequest. An array of them in slot 0 would throw
        /// InvalidCastException here.
        /// </summary>
        public ElectronicExamRequest Result { get { this.RaiseExceptionIfNecessary(); return ((ElectronicExamRequest)(this.results[0])); } }
    }
    public partial class GetRequisicoesImportadasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetRequisicoesImportadasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns an ElectronicExamRequest array, as PesquisarHistoricoRequisicoes does.
        /// </summary>
        public ElectronicExamRequest[] Result { get { this.RaiseExceptionIfNecessary(); return ((ElectronicExamRequest[])(this.results[0])); } }
    }
    public partial class GetResultadoExameESPCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetResultadoExameESPCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the ElectronicExamRequestProcedure stored in slot 0.
        /// </summary>
        public ElectronicExamRequestProcedure Result { get { this.RaiseExceptionIfNecessary(); return ((ElectronicExamRequestProcedure)(this.results[0])); } }
    }
    public partial class GetResultadoExameESPByMediaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetResultadoExameESPByMediaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Same result type as GetResultadoExameESP, read the same way.
        /// </summary>
        public ElectronicExamRequestProcedure Result { get { this.RaiseExceptionIfNecessary(); return ((ElectronicExamRequestProcedure)(this.results[0])); } }
    }
    public partial class ImportarExamesRequisicaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ImportarExamesRequisicaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the ElectronicExamRequestDetail array from slot 0.
        /// </summary>
        public ElectronicExamRequestDetail[] Result { get { this.RaiseExceptionIfNecessary(); return ((ElectronicExamRequestDetail[])(this.results[0])); } }
    }
    public partial class ObterAgendamentosCanceladosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterAgendamentosCanceladosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the ConsultaAgendamentosCanceladosReturn array from slot 0.
        /// </summary>
        public ConsultaAgendamentosCanceladosReturn[] Result { get { this.RaiseExceptionIfNecessary(); return ((ConsultaAgendamentosCanceladosReturn[])(this.results[0])); } }
    }
    public partial class ObterGuiaPrestacaoESPCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterGuiaPrestacaoESPCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A string, or null if slot 0 is null.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    public partial class ObterListaAnulacaoesRequisicoesPendentesEnvioCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterListaAnulacaoesRequisicoesPendentesEnvioCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns a RequisicaoElectronicaAnaliseIXROLIX array. The next args type returns the same
        /// element type.
        /// </summary>
        public RequisicaoElectronicaAnaliseIXROLIX[] Result { get { this.RaiseExceptionIfNecessary(); return ((RequisicaoElectronicaAnaliseIXROLIX[])(this.results[0])); } }
    }
    public partial class ObterListaRequisicoesPendentesEnvioCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterListaRequisicoesPendentesEnvioCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The same array type as the previous args class, read from slot 0.
        /// </summary>
        public RequisicaoElectronicaAnaliseIXROLIX[] Result { get { this.RaiseExceptionIfNecessary(); return ((RequisicaoElectronicaAnaliseIXROLIX[])(this.results[0])); } }
    }
    public partial class PesquisarEActualizarNOSiCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// This operation's results array needs four items, because the getters below read indexes
        /// 0 to 3.
        /// </summary>
        private object[] results;
        internal PesquisarEActualizarNOSiCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        /// <summary>
        /// Reads slot 1 as a string, and null is allowed.
        /// </summary>
        public string msgErro { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
        /// <summary>
        /// Unboxes slot 2, so it must hold an exact boxed int. Null there throws
        /// NullReferenceException.
        /// </summary>
        public int codigoErro { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[2])); } }
        /// <summary>
        /// Unboxes slot 3 as a Guid. Example: results = { true, null, 0, g } gives Result true,
        /// msgErro null, codigoErro 0 and pkNovoUtente g, while a three-item array makes only this
        /// getter throw IndexOutOfRangeException.
        /// </summary>
        public System.Guid pkNovoUtente { get { this.RaiseExceptionIfNecessary(); return ((System.Guid)(this.results[3])); } }
    }
    public partial class PesquisarHistoricoRequisicoesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal PesquisarHistoricoRequisicoesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns an ElectronicExamRequest array from slot 0.
        /// </summary>
        public ElectronicExamRequest[] Result { get { this.RaiseExceptionIfNecessary(); return ((ElectronicExamRequest[])(this.results[0])); } }
    }
    public partial class PesquisarImportarRequisicaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal PesquisarImportarRequisicaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the ResultadoPesquisaRequisicao from slot 0, which is also
        /// PesquisarRequisicaoESP's result type.
        /// </summary>
        public ResultadoPesquisaRequisicao Result { get { this.RaiseExceptionIfNecessary(); return ((ResultadoPesquisaRequisicao)(this.results[0])); } }
    }
    public partial class PesquisarNOSICompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal PesquisarNOSICompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The same four-slot layout as PesquisarEActualizarNOSi, with a bool at index 0.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        /// <summary>
        /// msgErro is at index 1 and may be null.
        /// </summary>
        public string msgErro { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
        /// <summary>
        /// codigoErro is unboxed from index 2, so that slot must hold an exact boxed int.
        /// </summary>
        public int codigoErro { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[2])); } }
        /// <summary>
        /// Index 3 holds a UtenteNOSI here rather than a Guid. Null passes through, and any other
        /// type throws InvalidCastException.
        /// </summary>
        public UtenteNOSI utente { get { this.RaiseExceptionIfNecessary(); return ((UtenteNOSI)(this.results[3])); } }
    }
    public partial class PesquisarRNUCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal PesquisarRNUCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Same layout as PesquisarNOSI: Result at 0, msgErro at 1, codigoErro at 2 and the patient
        /// object at 3.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string msgErro { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
        /// <summary>
        /// Every getter repeats RaiseExceptionIfNecessary, so on a failed call each of these four
        /// properties throws, not only Result.
        /// </summary>
        public int codigoErro { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[2])); } }
        /// <summary>
        /// Index 3 holds a Utente here, not a UtenteNOSI. Because the two types are distinct, the
        /// arrays of the two operations are not interchangeable.
        /// </summary>
        public Utente utente { get { this.RaiseExceptionIfNecessary(); return ((Utente)(this.results[3])); } }
    }
    public partial class PesquisarRequisicaoESPCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal PesquisarRequisicaoESPCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns a ResultadoPesquisaRequisicao, or null.
        /// </summary>
        public ResultadoPesquisaRequisicao Result { get { this.RaiseExceptionIfNecessary(); return ((ResultadoPesquisaRequisicao)(this.results[0])); } }
    }
    public partial class PesquisarRequisicaoPrescritaESPCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal PesquisarRequisicaoPrescritaESPCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The main value, a single ElectronicExamRequest, is at index 0.
        /// </summary>
        public ElectronicExamRequest Result { get { this.RaiseExceptionIfNecessary(); return ((ElectronicExamRequest)(this.results[0])); } }
        /// <summary>
        /// errosPesquisa comes from index 1, so the array needs at least two items. Example:
        /// results = { null, "m" } gives a null Result and errosPesquisa "m".
        /// </summary>
        public string errosPesquisa { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class PodeEmitirRequisicaoDesmaterializadaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal PodeEmitirRequisicaoDesmaterializadaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The bool is unboxed after the guard, and a null in slot 0 throws.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class RegistaLogPortalSaudeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal RegistaLogPortalSaudeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Slot 0 must hold an exact boxed int. A boxed long 1 throws InvalidCastException.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class RegistaLogPrescricaoCuidadosRespiratoriosDomiciliariosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal RegistaLogPrescricaoCuidadosRespiratoriosDomiciliariosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The same int unboxing as RegistaLogPortalSaude.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class RegistaResultadoPrestacaoExamesPNPCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal RegistaResultadoPrestacaoExamesPNPCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the ElectronicExamPNP array from slot 0.
        /// </summary>
        public ElectronicExamPNP[] Result { get { this.RaiseExceptionIfNecessary(); return ((ElectronicExamPNP[])(this.results[0])); } }
    }
    public partial class RegistarAlteracaoEstadoESPCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal RegistarAlteracaoEstadoESPCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns a guarded bool from slot 0.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class RegistarDadosPrestacaoESPCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal RegistarDadosPrestacaoESPCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns a guarded bool from slot 0.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class RegistarPrestacaoESPCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal RegistarPrestacaoESPCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the ResultadoRegistarPrestacao object, or null.
        /// </summary>
        public ResultadoRegistarPrestacao Result { get { this.RaiseExceptionIfNecessary(); return ((ResultadoRegistarPrestacao)(this.results[0])); } }
    }
    public partial class RegistarPrestacaoESPAssinadaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal RegistarPrestacaoESPAssinadaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns a SignedExamExecutionResult, as CreateRegistoPrestacaoXmlToDigitallySign does.
        /// </summary>
        public SignedExamExecutionResult Result { get { this.RaiseExceptionIfNecessary(); return ((SignedExamExecutionResult)(this.results[0])); } }
    }
    public partial class RegistarPrestacaoPNPESPCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal RegistarPrestacaoPNPESPCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns an ExamExecutionPNPResult, as CreateRegistoPNPXmlToDigitallySign does.
        /// </summary>
        public ExamExecutionPNPResult Result { get { this.RaiseExceptionIfNecessary(); return ((ExamExecutionPNPResult)(this.results[0])); } }
    }
    public partial class RemoveUtentesSalasEsperaNOSiCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal RemoveUtentesSalasEsperaNOSiCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns a guarded bool, and a null slot throws NullReferenceException.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class RemoverFicheiroMediaResultadoExameESPCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal RemoverFicheiroMediaResultadoExameESPCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The same bool getter shape as the other removal args.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class RemoverRequisicoesImportadasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal RemoverRequisicoesImportadasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns a bool from slot 0 after the error and cancellation check.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class RemoverResultadoExameESPCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal RemoverResultadoExameESPCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns a bool from slot 0 after the error and cancellation check.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class SubmitExamRequisitionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SubmitExamRequisitionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns an ExamRequisitionsResult from slot 0.
        /// </summary>
        public ExamRequisitionsResult Result { get { this.RaiseExceptionIfNecessary(); return ((ExamRequisitionsResult)(this.results[0])); } }
    }
    public partial class SubmitPaperExamRequisitionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SubmitPaperExamRequisitionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The same ExamRequisitionsResult type as SubmitExamRequisitions, through a separate args
        /// class.
        /// </summary>
        public ExamRequisitionsResult Result { get { this.RaiseExceptionIfNecessary(); return ((ExamRequisitionsResult)(this.results[0])); } }
    }
    public partial class ValidaEntidadeCondicaoSNSUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ValidaEntidadeCondicaoSNSUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns a ValidaCondicaoSNSResult, or null.
        /// </summary>
        public ValidaCondicaoSNSResult Result { get { this.RaiseExceptionIfNecessary(); return ((ValidaCondicaoSNSResult)(this.results[0])); } }
    }
    public partial class VerificaOrganizacaoRealizacaoPNPCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal VerificaOrganizacaoRealizacaoPNPCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns a PNPOrganizationValidationResult. Any other type in slot 0 throws
        /// InvalidCastException.
        /// </summary>
        public PNPOrganizationValidationResult Result { get { this.RaiseExceptionIfNecessary(); return ((PNPOrganizationValidationResult)(this.results[0])); } }
    }
}
