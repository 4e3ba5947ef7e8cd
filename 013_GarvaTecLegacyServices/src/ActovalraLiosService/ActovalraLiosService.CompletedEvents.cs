// wsdl.exe-style completed-event handlers and event args that the ActovalraLiosServiceWse proxy names, written from its calls.
namespace GarvaTec.LegacyServices.ActovalraLiosService
{
    /// <summary>
    /// Each handler type here takes the sender and an event-args object; a handler of this one
    /// reads an int from e.Result, and that read throws instead of returning a value when the call
    /// failed or was cancelled.
    /// </summary>
    public delegate void ActualizarDetalhesActoClinicoUtenteCompletedEventHandler(object sender, ActualizarDetalhesActoClinicoUtenteCompletedEventArgs e);
    /// <summary>
    /// This handler gets the plain AsyncCompletedEventArgs, which has no Result member, so it
    /// learns the outcome only from Error, Cancelled and UserState; nothing throws for it, and it
    /// has to test e.Error itself.
    /// </summary>
    public delegate void ActualizarEstadoAnalisesConectorCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Its args give a bool read from the first slot of the results array; a failed call makes that
    /// read throw rather than yield false.
    /// </summary>
    public delegate void ActualizarLogCompletedEventHandler(object sender, ActualizarLogCompletedEventArgs e);
    /// <summary>
    /// Built on the plain base args like the handler two lines up, so a failure reaches it only
    /// through e.Error and is lost if that property is not checked.
    /// </summary>
    public delegate void ActualizarRequisicoesActovalraLiosUtenteCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// No result values travel with this completion, only the base state; check Cancelled and Error
    /// before relying on the call's effect.
    /// </summary>
    public delegate void AdicionaAtoAtravesTarefaCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Its args return a System.Data.DataSet, and a null in the results slot comes back as null,
    /// because casting null to a reference type is allowed.
    /// </summary>
    public delegate void ApagarRequisicaoActovalraLiosCompletedEventHandler(object sender, ApagarRequisicaoActovalraLiosCompletedEventArgs e);
    /// <summary>
    /// The int Result of its args unboxes the first results element, so a null there throws
    /// NullReferenceException rather than yielding 0.
    /// </summary>
    public delegate void AssociaRequisicaoMCDTSCompletedEventHandler(object sender, AssociaRequisicaoMCDTSCompletedEventArgs e);
    /// <summary>
    /// A third handler on the plain base args: Error holds the failure and UserState gives back the
    /// token the caller passed when starting the call.
    /// </summary>
    public delegate void AtualizaLaboratoryTestRequestAtovalraLiosUtenteCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Its args expose a bool Result; the cast fails with InvalidCastException if the slot holds a
    /// boxed value of any other type.
    /// </summary>
    public delegate void AtualizaResultadosAtoClinicoCompletedEventHandler(object sender, AtualizaResultadosAtoClinicoCompletedEventArgs e);
    /// <summary>
    /// Its args return a string; unlike the int and bool results, a null string passes the cast and
    /// reaches the handler as null.
    /// </summary>
    public delegate void AtualizaResultadosAtoClinicoUtenteCompletedEventHandler(object sender, AtualizaResultadosAtoClinicoUtenteCompletedEventArgs e);
    /// <summary>
    /// Another bool result; reading it on a cancelled call throws InvalidOperationException from
    /// the base class.
    /// </summary>
    public delegate void AtualizarEstadoAtosLaboratoryTestRequestCompletedEventHandler(object sender, AtualizarEstadoAtosLaboratoryTestRequestCompletedEventArgs e);
    public delegate void AtualizarEstadoAtosRequisicaoCompletedEventHandler(object sender, AtualizarEstadoAtosRequisicaoCompletedEventArgs e);
    /// <summary>
    /// The result here is a DSModalidadesIXROLIX, the same type the ObterModalidadesIXROLIX args
    /// return.
    /// </summary>
    public delegate void AtualizarModalidadesIXROLIXCompletedEventHandler(object sender, AtualizarModalidadesIXROLIXCompletedEventArgs e);
    public delegate void AutorizaRequisicaoCompletedEventHandler(object sender, AutorizaRequisicaoCompletedEventArgs e);
    /// <summary>
    /// Its args hold an InternalAnalysisError object as the single result value.
    /// </summary>
    public delegate void CheckInternalAnalysisErrorsCompletedEventHandler(object sender, CheckInternalAnalysisErrorsCompletedEventArgs e);
    public delegate void CreateCarePlanAnalisesInterventionCompletedEventHandler(object sender, CreateCarePlanAnalisesInterventionCompletedEventArgs e);
    public delegate void CreateCarePlanExamInterventionCompletedEventHandler(object sender, CreateCarePlanExamInterventionCompletedEventArgs e);
    public delegate void CreateCarePlanLabTestInterventionCompletedEventHandler(object sender, CreateCarePlanLabTestInterventionCompletedEventArgs e);
    /// <summary>
    /// The five DeleteMandatoryExamRequistionRule handler types that follow all pair with args
    /// exposing one bool Result at index 0.
    /// </summary>
    public delegate void DeleteMandatoryExamRequistionRuleCompletedEventHandler(object sender, DeleteMandatoryExamRequistionRuleCompletedEventArgs e);
    public delegate void DeleteMandatoryExamRequistionRuleClinicalProcedureCompletedEventHandler(object sender, DeleteMandatoryExamRequistionRuleClinicalProcedureCompletedEventArgs e);
    public delegate void DeleteMandatoryExamRequistionRuleClinicalProcedureTypeCompletedEventHandler(object sender, DeleteMandatoryExamRequistionRuleClinicalProcedureTypeCompletedEventArgs e);
    public delegate void DeleteMandatoryExamRequistionRuleClinicalProcedureTypesCompletedEventHandler(object sender, DeleteMandatoryExamRequistionRuleClinicalProcedureTypesCompletedEventArgs e);
    public delegate void DeleteMandatoryExamRequistionRuleClinicalProceduresCompletedEventHandler(object sender, DeleteMandatoryExamRequistionRuleClinicalProceduresCompletedEventArgs e);
    public delegate void DeletePatientClinicalProcedureCompletedEventHandler(object sender, DeletePatientClinicalProcedureCompletedEventArgs e);
    /// <summary>
    /// Its args return a DataSet, read the same way as the ApagarRequisicaoActovalraLios one.
    /// </summary>
    public delegate void DevolveActosPlanosSaudeCompletedEventHandler(object sender, DevolveActosPlanosSaudeCompletedEventArgs e);
    public delegate void DevolveDescricaoEntidadeResponsavelRequisicaoCompletedEventHandler(object sender, DevolveDescricaoEntidadeResponsavelRequisicaoCompletedEventArgs e);
    /// <summary>
    /// The args of this handler return a System.Guid, a value type, so a null slot makes the read
    /// throw.
    /// </summary>
    public delegate void DevolveDocumentoAtoClinicoCompletedEventHandler(object sender, DevolveDocumentoAtoClinicoCompletedEventArgs e);
    public delegate void DevolveNumeroPrestadoresDisponiveisCompletedEventHandler(object sender, DevolveNumeroPrestadoresDisponiveisCompletedEventArgs e);
    /// <summary>
    /// Returns a nullable Guid, where a null slot is a normal outcome and yields a Guid? with no
    /// value.
    /// </summary>
    public delegate void DevolvePlanoSaudeAtoUtenteCompletedEventHandler(object sender, DevolvePlanoSaudeAtoUtenteCompletedEventArgs e);
    /// <summary>
    /// Its args carry two values: a nullable Guid in Result and a nullable int named entidade from
    /// the next slot of the same array.
    /// </summary>
    public delegate void DevolvePlanoSaudeEntidadeAtoUtenteCompletedEventHandler(object sender, DevolvePlanoSaudeEntidadeAtoUtenteCompletedEventArgs e);
    /// <summary>
    /// Its args carry a TiposRequisicoesActovalraLios in Result plus a bool
    /// UsaRedeConvencionadosSns read from index 1.
    /// </summary>
    public delegate void DevolveTipoRequisicaoUnidadeEmissoraCredenciaisSNSCompletedEventHandler(object sender, DevolveTipoRequisicaoUnidadeEmissoraCredenciaisSNSCompletedEventArgs e);
    public delegate void DissociaRequisicaoMCDTSCompletedEventHandler(object sender, DissociaRequisicaoMCDTSCompletedEventArgs e);
    /// <summary>
    /// The result of its args is a single MandatoryExamRequistionRule object.
    /// </summary>
    public delegate void DuplicateMandatoryExamRequistionRuleCompletedEventHandler(object sender, DuplicateMandatoryExamRequistionRuleCompletedEventArgs e);
    /// <summary>
    /// The result is a NotificationResult object read from index 0.
    /// </summary>
    public delegate void EnviarEmailRequisicaoCompletedEventHandler(object sender, EnviarEmailRequisicaoCompletedEventArgs e);
    public delegate void ExisteRegistoActoMenosNDiasCompletedEventHandler(object sender, ExisteRegistoActoMenosNDiasCompletedEventArgs e);
    public delegate void GetActoClinicoUtenteCompletedEventHandler(object sender, GetActoClinicoUtenteCompletedEventArgs e);
    public delegate void GetAgrupadorRequisicaoActovalraLiosCompletedEventHandler(object sender, GetAgrupadorRequisicaoActovalraLiosCompletedEventArgs e);
    public delegate void GetAgrupadorRequisicaoActovalraLiosByAtosCompletedEventHandler(object sender, GetAgrupadorRequisicaoActovalraLiosByAtosCompletedEventArgs e);
    public delegate void GetAnalisesActosIsentosCompletedEventHandler(object sender, GetAnalisesActosIsentosCompletedEventArgs e);
    public delegate void GetAnalisesActosIsentosModeloAntigoCompletedEventHandler(object sender, GetAnalisesActosIsentosModeloAntigoCompletedEventArgs e);
    public delegate void GetAtosRequisitadosRequeremOutraRequisicaoCompletedEventHandler(object sender, GetAtosRequisitadosRequeremOutraRequisicaoCompletedEventArgs e);
    /// <summary>
    /// The two GetAvailableClinicalProcedureClassifications handler types both pair with args
    /// returning a DataSet.
    /// </summary>
    public delegate void GetAvailableClinicalProcedureClassificationsCompletedEventHandler(object sender, GetAvailableClinicalProcedureClassificationsCompletedEventArgs e);
    public delegate void GetAvailableClinicalProcedureClassificationsByOrganizationCompletedEventHandler(object sender, GetAvailableClinicalProcedureClassificationsByOrganizationCompletedEventArgs e);
    /// <summary>
    /// Its args return an array of ClinicalAct; a null slot gives a null array, not an empty one.
    /// </summary>
    public delegate void GetClinicalActBySpecialTypeCompletedEventHandler(object sender, GetClinicalActBySpecialTypeCompletedEventArgs e);
    public delegate void GetClinicalActRequisitionsByClinicalEpisodeCompletedEventHandler(object sender, GetClinicalActRequisitionsByClinicalEpisodeCompletedEventArgs e);
    public delegate void GetClinicalActsCompletedEventHandler(object sender, GetClinicalActsCompletedEventArgs e);
    public delegate void GetClinicalProcedureGroupsCompletedEventHandler(object sender, GetClinicalProcedureGroupsCompletedEventArgs e);
    public delegate void GetContactosPrestadorRequisicaoCompletedEventHandler(object sender, GetContactosPrestadorRequisicaoCompletedEventArgs e);
    public delegate void GetDefinicoesResultadosActoClinicoCompletedEventHandler(object sender, GetDefinicoesResultadosActoClinicoCompletedEventArgs e);
    public delegate void GetHasPatientClinicalProcedureDecompositionCompletedEventHandler(object sender, GetHasPatientClinicalProcedureDecompositionCompletedEventArgs e);
    public delegate void GetMandatoryExamRequistionRulesCompletedEventHandler(object sender, GetMandatoryExamRequistionRulesCompletedEventArgs e);
    /// <summary>
    /// The handler and args names contain non-ASCII letters, which C# identifiers accept; any code
    /// subscribing to it must spell them the same way.
    /// </summary>
    public delegate void GetNotificaçãoResultadoIXROLIXCompletedEventHandler(object sender, GetNotificaçãoResultadoIXROLIXCompletedEventArgs e);
    public delegate void GetPatientClinicalProcedurePerformerCompletedEventHandler(object sender, GetPatientClinicalProcedurePerformerCompletedEventArgs e);
    public delegate void GetPkExamRequisitionByNumberCompletedEventHandler(object sender, GetPkExamRequisitionByNumberCompletedEventArgs e);
    /// <summary>
    /// The three GetSearchProducts handler types that follow all pair with args returning a
    /// ProductSearchResult.
    /// </summary>
    public delegate void GetSearchProductsCompletedEventHandler(object sender, GetSearchProductsCompletedEventArgs e);
    public delegate void GetSearchProductsByProductFamilyCompletedEventHandler(object sender, GetSearchProductsByProductFamilyCompletedEventArgs e);
    public delegate void GetSearchProductsInternalPrescriptionCompletedEventHandler(object sender, GetSearchProductsInternalPrescriptionCompletedEventArgs e);
    public delegate void GetSearchTotalNumberProductsCompletedEventHandler(object sender, GetSearchTotalNumberProductsCompletedEventArgs e);
    public delegate void GetTelefoneEmissorParaRequisicaoIXROLIXCompletedEventHandler(object sender, GetTelefoneEmissorParaRequisicaoIXROLIXCompletedEventArgs e);
    public delegate void ImportClinicalProcedureRequestCompletedEventHandler(object sender, ImportClinicalProcedureRequestCompletedEventArgs e);
    public delegate void InserirAnalisesConectorCompletedEventHandler(object sender, InserirAnalisesConectorCompletedEventArgs e);
    public delegate void IsExamRequisitionMandatoryForClinicaProcedureCompletedEventHandler(object sender, IsExamRequisitionMandatoryForClinicaProcedureCompletedEventArgs e);
    public delegate void IssueExamRequisitionCompletedEventHandler(object sender, IssueExamRequisitionCompletedEventArgs e);
    public delegate void LaboratoryTestRequestFacturadoCompletedEventHandler(object sender, LaboratoryTestRequestFacturadoCompletedEventArgs e);
    public delegate void ObterActosERequisicoesUtenteCompletedEventHandler(object sender, ObterActosERequisicoesUtenteCompletedEventArgs e);
    /// <summary>
    /// The three ObterAtosPrevistos handler types pair with args that all return the same
    /// DSAtosPrevistosHoje type.
    /// </summary>
    public delegate void ObterAtosPrevistosCirurgiaCompletedEventHandler(object sender, ObterAtosPrevistosCirurgiaCompletedEventArgs e);
    public delegate void ObterAtosPrevistosHojeCompletedEventHandler(object sender, ObterAtosPrevistosHojeCompletedEventArgs e);
    public delegate void ObterAtosPrevistosUltimos60DiasCompletedEventHandler(object sender, ObterAtosPrevistosUltimos60DiasCompletedEventArgs e);
    public delegate void ObterAtovalraLiosAcessiveisPrestadorCompletedEventHandler(object sender, ObterAtovalraLiosAcessiveisPrestadorCompletedEventArgs e);
    public delegate void ObterAtovalraLiosAcessiveisUtilizadorCompletedEventHandler(object sender, ObterAtovalraLiosAcessiveisUtilizadorCompletedEventArgs e);
    public delegate void ObterDSActovalraLiosEcografiasCompletedEventHandler(object sender, ObterDSActovalraLiosEcografiasCompletedEventArgs e);
    /// <summary>
    /// The ObterDSAnalisesRequisitar family from here down to the PorPlanoSaude variant all return
    /// a DSAnalisesRequisitar, except the first, which returns a DSImpressaoAnalisesMCDTs.
    /// </summary>
    public delegate void ObterDSAnalisesRequisicaoCompletedEventHandler(object sender, ObterDSAnalisesRequisicaoCompletedEventArgs e);
    public delegate void ObterDSAnalisesRequisitarCompletedEventHandler(object sender, ObterDSAnalisesRequisitarCompletedEventArgs e);
    public delegate void ObterDSAnalisesRequisitarFrequentesCompletedEventHandler(object sender, ObterDSAnalisesRequisitarFrequentesCompletedEventArgs e);
    public delegate void ObterDSAnalisesRequisitarFrequentesPorEntidadeCompletedEventHandler(object sender, ObterDSAnalisesRequisitarFrequentesPorEntidadeCompletedEventArgs e);
    public delegate void ObterDSAnalisesRequisitarFrequentesPorPlanoSaudeCompletedEventHandler(object sender, ObterDSAnalisesRequisitarFrequentesPorPlanoSaudeCompletedEventArgs e);
    public delegate void ObterDSAnalisesRequisitarPorEntidadeCompletedEventHandler(object sender, ObterDSAnalisesRequisitarPorEntidadeCompletedEventArgs e);
    public delegate void ObterDSAnalisesRequisitarPorPlanoSaudeCompletedEventHandler(object sender, ObterDSAnalisesRequisitarPorPlanoSaudeCompletedEventArgs e);
    public delegate void ObterDSDefinicoesDumActoCompletedEventHandler(object sender, ObterDSDefinicoesDumActoCompletedEventArgs e);
    /// <summary>
    /// Its args return a DSPerfisRequisicoesEAnalises from index 0.
    /// </summary>
    public delegate void ObterDSPerfisRequisicoesEAnalisesPorPerfisCompletedEventHandler(object sender, ObterDSPerfisRequisicoesEAnalisesPorPerfisCompletedEventArgs e);
    public partial class ActualizarClinicalProcedureScheduleSpecialtyLinkCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Holds the values unpacked from the call's reply; the accessors below read the return
        /// value from index 0 and, in some classes, further named values from the indexes after it.
        /// </summary>
        private object[] results;
        /// <summary>
        /// Internal, so only code in this assembly builds these args; the exception, cancellation
        /// flag and user state go to the base class, and the array reference is kept as given, so
        /// changes made to that array later show through the accessors.
        /// </summary>
        internal ActualizarClinicalProcedureScheduleSpecialtyLinkCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// RaiseExceptionIfNecessary runs before the index is touched: with Error set it throws a
        /// TargetInvocationException wrapping that error, and if the call was cancelled it throws
        /// InvalidOperationException, so a failed call never reaches results[0] even when the array
        /// is null or empty.
        /// </summary>
        public DSActosEDefinicoes Result { get { this.RaiseExceptionIfNecessary(); return ((DSActosEDefinicoes)(this.results[0])); } }
    }
    public partial class ActualizarDSActoClinicoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Same shape as every args class in this file: one object array filled in completion
        /// order.
        /// </summary>
        private object[] results;
        /// <summary>
        /// The base constructor stores Error, Cancelled and UserState, which are readable without
        /// the exception check that guards Result.
        /// </summary>
        internal ActualizarDSActoClinicoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the first element cast to ClincalProcedureUpdateResult; an element of another
        /// reference type throws InvalidCastException, and a null passes through as null.
        /// </summary>
        public ClincalProcedureUpdateResult Result { get { this.RaiseExceptionIfNecessary(); return ((ClincalProcedureUpdateResult)(this.results[0])); } }
    }
    public partial class ActualizarDecomposicaoActovalraLiosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// This class stores its values but offers only the inherited Error, Cancelled and
        /// UserState to a handler.
        /// </summary>
        internal ActualizarDecomposicaoActovalraLiosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class ActualizarDetalhesActoClinicoUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The array comes from the caller of the internal constructor; this class neither copies
        /// nor checks its length.
        /// </summary>
        private object[] results;
        internal ActualizarDetalhesActoClinicoUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Unboxes an int: if results[0] is null this throws NullReferenceException, and if it is a
        /// boxed long or short it throws InvalidCastException, since unboxing needs the exact type.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class ActualizarLogCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Read on every access of Result; no value is cached, so each read repeats the exception
        /// check.
        /// </summary>
        private object[] results;
        internal ActualizarLogCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Unboxes a bool; for a successful call with a null first element, this read throws rather
        /// than returning false.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ApagarRequisicaoActovalraLiosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The first element must be a DataSet or a subclass of it for the cast to succeed.
        /// </summary>
        private object[] results;
        internal ApagarRequisicaoActovalraLiosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast, so a null first element comes back as a null DataSet and the handler
        /// must check for it.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    public partial class AssociaRequisicaoMCDTSCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Same storage pattern; the int result below has the same unboxing rules as the one for
        /// ActualizarDetalhesActoClinicoUtente.
        /// </summary>
        private object[] results;
        internal AssociaRequisicaoMCDTSCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A boxed int 0 unboxes to 0, while a missing value (null) throws; a handler cannot tell
        /// "no value" from zero without catching.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class AtualizaResultadosAtoClinicoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal AtualizaResultadosAtoClinicoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Bool unboxing; each read after a failed call throws a fresh TargetInvocationException
        /// around the same inner error.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class AtualizaResultadosAtoClinicoUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Slot 0 holds the reply's string, or null.
        /// </summary>
        private object[] results;
        internal AtualizaResultadosAtoClinicoUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A string cast accepts null, so this is one of the few results here that can be null
        /// without throwing.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    public partial class AtualizarEstadoAtosLaboratoryTestRequestCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal AtualizarEstadoAtosLaboratoryTestRequestCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Same bool read as the neighbouring update results; the exception check always comes
        /// before the cast.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class AtualizarEstadoAtosRequisicaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal AtualizarEstadoAtosRequisicaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Bool unboxing from index 0; a cancelled call throws InvalidOperationException here even
        /// if results were filled.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class AtualizarModalidadesIXROLIXCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Holds a single typed DataSet-style result at index 0.
        /// </summary>
        private object[] results;
        internal AtualizarModalidadesIXROLIXCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Casts to DSModalidadesIXROLIX; a plain DataSet instance in the slot would fail this cast
        /// with InvalidCastException.
        /// </summary>
        public DSModalidadesIXROLIX Result { get { this.RaiseExceptionIfNecessary(); return ((DSModalidadesIXROLIX)(this.results[0])); } }
    }
    public partial class AutorizaRequisicaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal AutorizaRequisicaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Bool unboxing from index 0, guarded by the same error-then-cancel check.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class CalculaValoresActovalraLiosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Handlers of this type read the outcome only through the inherited Error, Cancelled and
        /// UserState.
        /// </summary>
        internal CalculaValoresActovalraLiosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class CalculaValoresActovalraLiosPercentagemIvaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CalculaValoresActovalraLiosPercentagemIvaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class CalculaValoresActovalraLiosPlanoSaudeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CalculaValoresActovalraLiosPlanoSaudeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class CalculaValoresActovalraLiosPlanoSaudePercentagemIvaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CalculaValoresActovalraLiosPlanoSaudePercentagemIvaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class CalculaValoresProdutosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Like the CalculaValores classes above it, the outcome is read only through the base
        /// members.
        /// </summary>
        internal CalculaValoresProdutosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class CalculaValoresProdutosPercentagemIvaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CalculaValoresProdutosPercentagemIvaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class CalculaValoresVariosActosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CalculaValoresVariosActosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class CheckInternalAnalysisErrorsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Index 0 is expected to hold an InternalAnalysisError or null.
        /// </summary>
        private object[] results;
        internal CheckInternalAnalysisErrorsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast of the first element; null comes back as null.
        /// </summary>
        public InternalAnalysisError Result { get { this.RaiseExceptionIfNecessary(); return ((InternalAnalysisError)(this.results[0])); } }
    }
    public partial class CreateCarePlanAnalisesInterventionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CreateCarePlanAnalisesInterventionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The three CreateCarePlan result classes share this bool read from index 0.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class CreateCarePlanExamInterventionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CreateCarePlanExamInterventionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Unboxes a bool; a boxed value of any other type throws InvalidCastException.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class CreateCarePlanLabTestInterventionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CreateCarePlanLabTestInterventionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Same bool read; Error is checked before Cancelled by the base check, so a failed
        /// cancelled call reports the error.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class DeleteMandatoryExamRequistionRuleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The five DeleteMandatoryExamRequistionRule classes store and read their values
        /// identically.
        /// </summary>
        private object[] results;
        internal DeleteMandatoryExamRequistionRuleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Bool from index 0; a null there throws NullReferenceException on unboxing.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class DeleteMandatoryExamRequistionRuleClinicalProcedureCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DeleteMandatoryExamRequistionRuleClinicalProcedureCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Same bool read for the clinical-procedure variant.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class DeleteMandatoryExamRequistionRuleClinicalProcedureTypeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DeleteMandatoryExamRequistionRuleClinicalProcedureTypeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Same bool read for the procedure-type variant.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class DeleteMandatoryExamRequistionRuleClinicalProcedureTypesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DeleteMandatoryExamRequistionRuleClinicalProcedureTypesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Same bool read for the plural procedure-types variant.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class DeleteMandatoryExamRequistionRuleClinicalProceduresCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DeleteMandatoryExamRequistionRuleClinicalProceduresCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Same bool read for the plural procedures variant.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class DeletePatientClinicalProcedureCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DeletePatientClinicalProcedureCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Bool unboxing guarded by the base exception check.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class DevolveActosPlanosSaudeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolveActosPlanosSaudeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A DataSet, cast by reference, so null is a possible result.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    public partial class DevolveDescricaoEntidadeResponsavelRequisicaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolveDescricaoEntidadeResponsavelRequisicaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the string at index 0, or null without error.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    public partial class DevolveDocumentoAtoClinicoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The Guid below is a value type, so this array must hold a boxed Guid at index 0 for a
        /// successful read.
        /// </summary>
        private object[] results;
        internal DevolveDocumentoAtoClinicoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Unboxes a System.Guid; null throws NullReferenceException, and a Guid held as a string
        /// throws InvalidCastException.
        /// </summary>
        public System.Guid Result { get { this.RaiseExceptionIfNecessary(); return ((System.Guid)(this.results[0])); } }
    }
    public partial class DevolveNumeroPrestadoresDisponiveisCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolveNumeroPrestadoresDisponiveisCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Int unboxing; a count-like result still needs a non-null boxed int.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class DevolvePlanoSaudeAtoUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolvePlanoSaudeAtoUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Casting to Nullable&lt;Guid&gt; accepts null, giving a Guid? without a value, and also
        /// accepts a boxed Guid.
        /// </summary>
        public System.Nullable<System.Guid> Result { get { this.RaiseExceptionIfNecessary(); return ((System.Nullable<System.Guid>)(this.results[0])); } }
    }
    public partial class DevolvePlanoSaudeEntidadeAtoUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// This array carries two values: the return value at index 0 and entidade at index 1.
        /// </summary>
        private object[] results;
        internal DevolvePlanoSaudeEntidadeAtoUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Nullable Guid from index 0; null is a valid result here.
        /// </summary>
        public System.Nullable<System.Guid> Result { get { this.RaiseExceptionIfNecessary(); return ((System.Nullable<System.Guid>)(this.results[0])); } }
        /// <summary>
        /// Reads the second element as a nullable int; it runs the same exception check, and an
        /// array shorter than two elements throws IndexOutOfRangeException.
        /// </summary>
        public System.Nullable<int> entidade { get { this.RaiseExceptionIfNecessary(); return ((System.Nullable<int>)(this.results[1])); } }
    }
    public partial class DevolveTipoRequisicaoUnidadeEmissoraCredenciaisSNSCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Two values: the TiposRequisicoesActovalraLios result at index 0 and a bool at index 1.
        /// </summary>
        private object[] results;
        internal DevolveTipoRequisicaoUnidadeEmissoraCredenciaisSNSCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Casts the first element to TiposRequisicoesActovalraLios.
        /// </summary>
        public TiposRequisicoesActovalraLios Result { get { this.RaiseExceptionIfNecessary(); return ((TiposRequisicoesActovalraLios)(this.results[0])); } }
        /// <summary>
        /// Unboxes the second element as a non-nullable bool, so a null at index 1 throws even when
        /// Result reads fine.
        /// </summary>
        public bool UsaRedeConvencionadosSns { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[1])); } }
    }
    public partial class DissociaRequisicaoMCDTSCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DissociaRequisicaoMCDTSCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Int unboxing, as in the AssociaRequisicaoMCDTS args.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class DuplicateMandatoryExamRequistionRuleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DuplicateMandatoryExamRequistionRuleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A single MandatoryExamRequistionRule object, cast by reference.
        /// </summary>
        public MandatoryExamRequistionRule Result { get { this.RaiseExceptionIfNecessary(); return ((MandatoryExamRequistionRule)(this.results[0])); } }
    }
    public partial class EnviarEmailRequisicaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal EnviarEmailRequisicaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A NotificationResult cast by reference from index 0.
        /// </summary>
        public NotificationResult Result { get { this.RaiseExceptionIfNecessary(); return ((NotificationResult)(this.results[0])); } }
    }
    public partial class ExisteRegistoActoMenosNDiasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ExisteRegistoActoMenosNDiasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Bool unboxing from index 0.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class GetActoClinicoUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetActoClinicoUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Casts to DSActovalraLiosUtente; null passes.
        /// </summary>
        public DSActovalraLiosUtente Result { get { this.RaiseExceptionIfNecessary(); return ((DSActovalraLiosUtente)(this.results[0])); } }
    }
    public partial class GetAgrupadorRequisicaoActovalraLiosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetAgrupadorRequisicaoActovalraLiosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A nullable Guid, where null means no value.
        /// </summary>
        public System.Nullable<System.Guid> Result { get { this.RaiseExceptionIfNecessary(); return ((System.Nullable<System.Guid>)(this.results[0])); } }
    }
    public partial class GetAgrupadorRequisicaoActovalraLiosByAtosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetAgrupadorRequisicaoActovalraLiosByAtosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Same nullable Guid read as the class above it; the two differ only in name.
        /// </summary>
        public System.Nullable<System.Guid> Result { get { this.RaiseExceptionIfNecessary(); return ((System.Nullable<System.Guid>)(this.results[0])); } }
    }
    public partial class GetAnalisesActosIsentosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetAnalisesActosIsentosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Casts to DSAnalisesActosIsentosPorProgramaSaude.
        /// </summary>
        public DSAnalisesActosIsentosPorProgramaSaude Result { get { this.RaiseExceptionIfNecessary(); return ((DSAnalisesActosIsentosPorProgramaSaude)(this.results[0])); } }
    }
    public partial class GetAnalisesActosIsentosModeloAntigoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetAnalisesActosIsentosModeloAntigoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The same result type as GetAnalisesActosIsentos, read the same way.
        /// </summary>
        public DSAnalisesActosIsentosPorProgramaSaude Result { get { this.RaiseExceptionIfNecessary(); return ((DSAnalisesActosIsentosPorProgramaSaude)(this.results[0])); } }
    }
    public partial class GetAtosRequisitadosRequeremOutraRequisicaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetAtosRequisitadosRequeremOutraRequisicaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Bool unboxing from index 0.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class GetAvailableClinicalProcedureClassificationsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetAvailableClinicalProcedureClassificationsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// DataSet result; null passes the cast.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    public partial class GetAvailableClinicalProcedureClassificationsByOrganizationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetAvailableClinicalProcedureClassificationsByOrganizationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Same DataSet read as the class above.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    public partial class GetClinicalActBySpecialTypeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetClinicalActBySpecialTypeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Casts to ClinicalAct[]; a null array passes, and an empty array is distinct from null.
        /// </summary>
        public ClinicalAct[] Result { get { this.RaiseExceptionIfNecessary(); return ((ClinicalAct[])(this.results[0])); } }
    }
    public partial class GetClinicalActRequisitionsByClinicalEpisodeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetClinicalActRequisitionsByClinicalEpisodeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Casts to ClinicalActRequisition[]; array covariance means an array of a
        /// ClinicalActRequisition subclass also passes.
        /// </summary>
        public ClinicalActRequisition[] Result { get { this.RaiseExceptionIfNecessary(); return ((ClinicalActRequisition[])(this.results[0])); } }
    }
    public partial class GetClinicalActsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetClinicalActsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Casts to DSPesquisaActovalraLios.
        /// </summary>
        public DSPesquisaActovalraLios Result { get { this.RaiseExceptionIfNecessary(); return ((DSPesquisaActovalraLios)(this.results[0])); } }
    }
    public partial class GetClinicalProcedureGroupsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetClinicalProcedureGroupsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Casts to ClinicalProcedureGroup[]; null passes.
        /// </summary>
        public ClinicalProcedureGroup[] Result { get { this.RaiseExceptionIfNecessary(); return ((ClinicalProcedureGroup[])(this.results[0])); } }
    }
    public partial class GetContactosPrestadorRequisicaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetContactosPrestadorRequisicaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Casts to ContactosPrestador.
        /// </summary>
        public ContactosPrestador Result { get { this.RaiseExceptionIfNecessary(); return ((ContactosPrestador)(this.results[0])); } }
    }
    public partial class GetDefinicoesResultadosActoClinicoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetDefinicoesResultadosActoClinicoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Casts to DSActosEDefinicoes, the same type the schedule-specialty-link args return.
        /// </summary>
        public DSActosEDefinicoes Result { get { this.RaiseExceptionIfNecessary(); return ((DSActosEDefinicoes)(this.results[0])); } }
    }
    public partial class GetHasPatientClinicalProcedureDecompositionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetHasPatientClinicalProcedureDecompositionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Bool unboxing; throws on null.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class GetMandatoryExamRequistionRulesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetMandatoryExamRequistionRulesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An array of rules; compare the single rule returned by the Duplicate args.
        /// </summary>
        public MandatoryExamRequistionRule[] Result { get { this.RaiseExceptionIfNecessary(); return ((MandatoryExamRequistionRule[])(this.results[0])); } }
    }
    public partial class GetNotificaçãoResultadoIXROLIXCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetNotificaçãoResultadoIXROLIXCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Bool unboxing from index 0.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class GetPatientClinicalProcedurePerformerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPatientClinicalProcedurePerformerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Casts to ClinicalProcedurePerformer.
        /// </summary>
        public ClinicalProcedurePerformer Result { get { this.RaiseExceptionIfNecessary(); return ((ClinicalProcedurePerformer)(this.results[0])); } }
    }
    public partial class GetPkExamRequisitionByNumberCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPkExamRequisitionByNumberCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Nullable Guid; null is a normal result.
        /// </summary>
        public System.Nullable<System.Guid> Result { get { this.RaiseExceptionIfNecessary(); return ((System.Nullable<System.Guid>)(this.results[0])); } }
    }
    public partial class GetSearchProductsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetSearchProductsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Casts to ProductSearchResult.
        /// </summary>
        public ProductSearchResult Result { get { this.RaiseExceptionIfNecessary(); return ((ProductSearchResult)(this.results[0])); } }
    }
    public partial class GetSearchProductsByProductFamilyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetSearchProductsByProductFamilyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Same ProductSearchResult read.
        /// </summary>
        public ProductSearchResult Result { get { this.RaiseExceptionIfNecessary(); return ((ProductSearchResult)(this.results[0])); } }
    }
    public partial class GetSearchProductsInternalPrescriptionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetSearchProductsInternalPrescriptionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Same ProductSearchResult read for the internal-prescription variant.
        /// </summary>
        public ProductSearchResult Result { get { this.RaiseExceptionIfNecessary(); return ((ProductSearchResult)(this.results[0])); } }
    }
    public partial class GetSearchTotalNumberProductsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetSearchTotalNumberProductsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Int unboxing from index 0; null throws.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class GetTelefoneEmissorParaRequisicaoIXROLIXCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetTelefoneEmissorParaRequisicaoIXROLIXCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// String result; null passes.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    public partial class ImportClinicalProcedureRequestCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ImportClinicalProcedureRequestCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Bool unboxing from index 0.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class InserirAnalisesConectorCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal InserirAnalisesConectorCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Bool unboxing from index 0.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class IsExamRequisitionMandatoryForClinicaProcedureCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal IsExamRequisitionMandatoryForClinicaProcedureCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Bool unboxing from index 0.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class IssueExamRequisitionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal IssueExamRequisitionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Casts to IssueExamRequisitionResult.
        /// </summary>
        public IssueExamRequisitionResult Result { get { this.RaiseExceptionIfNecessary(); return ((IssueExamRequisitionResult)(this.results[0])); } }
    }
    public partial class LaboratoryTestRequestFacturadoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal LaboratoryTestRequestFacturadoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Bool unboxing from index 0.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ObterActosERequisicoesUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterActosERequisicoesUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Casts to ObterActosERequisicoesUtenteResponse.
        /// </summary>
        public ObterActosERequisicoesUtenteResponse Result { get { this.RaiseExceptionIfNecessary(); return ((ObterActosERequisicoesUtenteResponse)(this.results[0])); } }
    }
    public partial class ObterAtosPrevistosCirurgiaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterAtosPrevistosCirurgiaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Casts to DSAtosPrevistosHoje.
        /// </summary>
        public DSAtosPrevistosHoje Result { get { this.RaiseExceptionIfNecessary(); return ((DSAtosPrevistosHoje)(this.results[0])); } }
    }
    public partial class ObterAtosPrevistosHojeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterAtosPrevistosHojeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Same DSAtosPrevistosHoje read.
        /// </summary>
        public DSAtosPrevistosHoje Result { get { this.RaiseExceptionIfNecessary(); return ((DSAtosPrevistosHoje)(this.results[0])); } }
    }
    public partial class ObterAtosPrevistosUltimos60DiasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterAtosPrevistosUltimos60DiasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Same DSAtosPrevistosHoje read.
        /// </summary>
        public DSAtosPrevistosHoje Result { get { this.RaiseExceptionIfNecessary(); return ((DSAtosPrevistosHoje)(this.results[0])); } }
    }
    public partial class ObterAtovalraLiosAcessiveisPrestadorCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterAtovalraLiosAcessiveisPrestadorCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// DataSet; null passes.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    public partial class ObterAtovalraLiosAcessiveisUtilizadorCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterAtovalraLiosAcessiveisUtilizadorCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// DataSet; null passes.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    public partial class ObterDSActovalraLiosEcografiasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSActovalraLiosEcografiasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Casts to ObterDSActovalraLiosEcografiasResponse.
        /// </summary>
        public ObterDSActovalraLiosEcografiasResponse Result { get { this.RaiseExceptionIfNecessary(); return ((ObterDSActovalraLiosEcografiasResponse)(this.results[0])); } }
    }
    public partial class ObterDSAnalisesRequisicaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSAnalisesRequisicaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Casts to DSImpressaoAnalisesMCDTs.
        /// </summary>
        public DSImpressaoAnalisesMCDTs Result { get { this.RaiseExceptionIfNecessary(); return ((DSImpressaoAnalisesMCDTs)(this.results[0])); } }
    }
    public partial class ObterDSAnalisesRequisitarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSAnalisesRequisitarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Casts to DSAnalisesRequisitar.
        /// </summary>
        public DSAnalisesRequisitar Result { get { this.RaiseExceptionIfNecessary(); return ((DSAnalisesRequisitar)(this.results[0])); } }
    }
    public partial class ObterDSAnalisesRequisitarFrequentesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSAnalisesRequisitarFrequentesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Same DSAnalisesRequisitar read.
        /// </summary>
        public DSAnalisesRequisitar Result { get { this.RaiseExceptionIfNecessary(); return ((DSAnalisesRequisitar)(this.results[0])); } }
    }
    public partial class ObterDSAnalisesRequisitarFrequentesPorEntidadeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSAnalisesRequisitarFrequentesPorEntidadeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Same DSAnalisesRequisitar read.
        /// </summary>
        public DSAnalisesRequisitar Result { get { this.RaiseExceptionIfNecessary(); return ((DSAnalisesRequisitar)(this.results[0])); } }
    }
    public partial class ObterDSAnalisesRequisitarFrequentesPorPlanoSaudeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSAnalisesRequisitarFrequentesPorPlanoSaudeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Same DSAnalisesRequisitar read.
        /// </summary>
        public DSAnalisesRequisitar Result { get { this.RaiseExceptionIfNecessary(); return ((DSAnalisesRequisitar)(this.results[0])); } }
    }
    public partial class ObterDSAnalisesRequisitarPorEntidadeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSAnalisesRequisitarPorEntidadeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Same DSAnalisesRequisitar read.
        /// </summary>
        public DSAnalisesRequisitar Result { get { this.RaiseExceptionIfNecessary(); return ((DSAnalisesRequisitar)(this.results[0])); } }
    }
    public partial class ObterDSAnalisesRequisitarPorPlanoSaudeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSAnalisesRequisitarPorPlanoSaudeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Same DSAnalisesRequisitar read.
        /// </summary>
        public DSAnalisesRequisitar Result { get { this.RaiseExceptionIfNecessary(); return ((DSAnalisesRequisitar)(this.results[0])); } }
    }
    public partial class ObterDSDefinicoesDumActoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSDefinicoesDumActoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Casts to DSDefinicoesDumActo.
        /// </summary>
        public DSDefinicoesDumActo Result { get { this.RaiseExceptionIfNecessary(); return ((DSDefinicoesDumActo)(this.results[0])); } }
    }
    public partial class ObterDSPerfisRequisicoesEAnalisesPorPerfisCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSPerfisRequisicoesEAnalisesPorPerfisCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Casts to DSPerfisRequisicoesEAnalises.
        /// </summary>
        public DSPerfisRequisicoesEAnalises Result { get { this.RaiseExceptionIfNecessary(); return ((DSPerfisRequisicoesEAnalises)(this.results[0])); } }
    }
    public partial class ObterDSRelatoriosActovalraLiosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSRelatoriosActovalraLiosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Casts to DSRelatoriosActovalraLios.
        /// </summary>
        public DSRelatoriosActovalraLios Result { get { this.RaiseExceptionIfNecessary(); return ((DSRelatoriosActovalraLios)(this.results[0])); } }
    }
    public partial class ObterDSRequisicoesEActosPorAgrupadorCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// These handlers read only the inherited Error, Cancelled and UserState.
        /// </summary>
        internal ObterDSRequisicoesEActosPorAgrupadorCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class ObterDSRequisicoesEActosPorEpisodioCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSRequisicoesEActosPorEpisodioCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class ObterDSRequisicoesEActosPorEpisodioIncluiAnalisesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSRequisicoesEActosPorEpisodioIncluiAnalisesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class ObterDSRequisicoesEActosPorUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSRequisicoesEActosPorUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class ObterDadosDecomposicaoActoClinicoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDadosDecomposicaoActoClinicoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// DataSet; null passes.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    public partial class ObterDecomposicaoActovalraLiosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDecomposicaoActovalraLiosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class ObterDecomposicaoActovalraLiosNovosHonorariosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDecomposicaoActovalraLiosNovosHonorariosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class ObterDecomposicaoActovalraLiosProfissionalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDecomposicaoActovalraLiosProfissionalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class ObterDefinicoesGruposEResultadosActoClinicoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDefinicoesGruposEResultadosActoClinicoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Casts to DSDefinicoesDumActo, as the ObterDSDefinicoesDumActo args do.
        /// </summary>
        public DSDefinicoesDumActo Result { get { this.RaiseExceptionIfNecessary(); return ((DSDefinicoesDumActo)(this.results[0])); } }
    }
    public partial class ObterDetalhesActoClinicoUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDetalhesActoClinicoUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Casts to DSDetalhesActovalraLiosUtente.
        /// </summary>
        public DSDetalhesActovalraLiosUtente Result { get { this.RaiseExceptionIfNecessary(); return ((DSDetalhesActovalraLiosUtente)(this.results[0])); } }
    }
    public partial class ObterDuracoesMediasActovalraLiosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDuracoesMediasActovalraLiosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class ObterModalidadesIXROLIXCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterModalidadesIXROLIXCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Casts to DSModalidadesIXROLIX; matches the AtualizarModalidadesIXROLIX args.
        /// </summary>
        public DSModalidadesIXROLIX Result { get { this.RaiseExceptionIfNecessary(); return ((DSModalidadesIXROLIX)(this.results[0])); } }
    }
    public partial class ObterRiscosActovalraLiosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterRiscosActovalraLiosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class PedirAutorizacaoMCDTsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Four values are read from this array, at indexes 0 to 3.
        /// </summary>
        private object[] results;
        internal PedirAutorizacaoMCDTsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Bool unboxing from index 0.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        /// <summary>
        /// String erros from index 1; null passes.
        /// </summary>
        public string erros { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
        /// <summary>
        /// Guid pkAutorizacao from index 2; a null throws NullReferenceException.
        /// </summary>
        public System.Guid pkAutorizacao { get { this.RaiseExceptionIfNecessary(); return ((System.Guid)(this.results[2])); } }
        /// <summary>
        /// Guid tarefa from index 3; an array shorter than four elements throws
        /// IndexOutOfRangeException here.
        /// </summary>
        public System.Guid tarefa { get { this.RaiseExceptionIfNecessary(); return ((System.Guid)(this.results[3])); } }
    }
    public partial class RelacionaAtoPrevistoComAtoRegistadoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal RelacionaAtoPrevistoComAtoRegistadoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Bool unboxing from index 0.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class RemoveFrequentClinicalActItemCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal RemoveFrequentClinicalActItemCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class RequisicaoActovalraLiosFacturadoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal RequisicaoActovalraLiosFacturadoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Bool unboxing from index 0.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class SaveMandatoryExamRequistionRuleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Two values: the bool result and the rule at index 1.
        /// </summary>
        private object[] results;
        internal SaveMandatoryExamRequistionRuleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Bool unboxing from index 0.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        /// <summary>
        /// Reads the second element as a MandatoryExamRequistionRule; null passes.
        /// </summary>
        public MandatoryExamRequistionRule rule { get { this.RaiseExceptionIfNecessary(); return ((MandatoryExamRequistionRule)(this.results[1])); } }
    }
    public partial class SaveMandatoryExamRequistionRuleClinicalProcedureTypeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SaveMandatoryExamRequistionRuleClinicalProcedureTypeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Casts to MandatoryExamRequisitionRuleClinicalProcedureType[].
        /// </summary>
        public MandatoryExamRequisitionRuleClinicalProcedureType[] Result { get { this.RaiseExceptionIfNecessary(); return ((MandatoryExamRequisitionRuleClinicalProcedureType[])(this.results[0])); } }
    }
    public partial class SaveMandatoryExamRequistionRuleClinicalProceduresCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SaveMandatoryExamRequistionRuleClinicalProceduresCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Casts to MandatoryExamRequistionRuleClinicalProcedure[].
        /// </summary>
        public MandatoryExamRequistionRuleClinicalProcedure[] Result { get { this.RaiseExceptionIfNecessary(); return ((MandatoryExamRequistionRuleClinicalProcedure[])(this.results[0])); } }
    }
    public partial class ScheduleExamOrLabTestRequisitionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ScheduleExamOrLabTestRequisitionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class SetClinicalProcedureIsChildCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SetClinicalProcedureIsChildCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Bool unboxing from index 0.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class UpdateFrequentClinicalActGroupNameAndParentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal UpdateFrequentClinicalActGroupNameAndParentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class UpdateFrequentClinicalActParentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal UpdateFrequentClinicalActParentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class ValidaAcessibilidadeActovalraLiosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ValidaAcessibilidadeActovalraLiosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Casts to Guid[]; null passes, and an empty array is distinct from null.
        /// </summary>
        public System.Guid[] Result { get { this.RaiseExceptionIfNecessary(); return ((System.Guid[])(this.results[0])); } }
    }
    public partial class ValidaActosPlanosSaudeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Two values: a nullable bool and the ClinicalAct atosInvalidos at index 1.
        /// </summary>
        private object[] results;
        internal ValidaActosPlanosSaudeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Nullable bool, so null gives "no value" instead of throwing.
        /// </summary>
        public System.Nullable<bool> Result { get { this.RaiseExceptionIfNecessary(); return ((System.Nullable<bool>)(this.results[0])); } }
        /// <summary>
        /// Reads the second element as a single ClinicalAct, not an array; null passes.
        /// </summary>
        public ClinicalAct atosInvalidos { get { this.RaiseExceptionIfNecessary(); return ((ClinicalAct)(this.results[1])); } }
    }
    public partial class ValidaDecomposicaoActoClinicoAssociadoOutroUtilizadorCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ValidaDecomposicaoActoClinicoAssociadoOutroUtilizadorCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Bool unboxing from index 0.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ValidaPrestadorAtoClinicoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ValidaPrestadorAtoClinicoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Bool unboxing from index 0.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ValidatdraraTroPlanCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ValidatdraraTroPlanCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Nullable of HealthPlanValidationError, which must therefore be a value type; null means
        /// no value.
        /// </summary>
        public System.Nullable<GarvaTec.LegacyServices.ActovalraLiosService.HealthPlanValidationError> Result { get { this.RaiseExceptionIfNecessary(); return ((System.Nullable<GarvaTec.LegacyServices.ActovalraLiosService.HealthPlanValidationError>)(this.results[0])); } }
    }
    public partial class ValidateCreateCarePlanExamInterventionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Two values: the nullable error at index 0 and the Guid pkInternamento at index 1.
        /// </summary>
        private object[] results;
        internal ValidateCreateCarePlanExamInterventionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Nullable of CreateCarePlanInterventionError; null means no value.
        /// </summary>
        public System.Nullable<GarvaTec.LegacyServices.ActovalraLiosService.CreateCarePlanInterventionError> Result { get { this.RaiseExceptionIfNecessary(); return ((System.Nullable<GarvaTec.LegacyServices.ActovalraLiosService.CreateCarePlanInterventionError>)(this.results[0])); } }
        /// <summary>
        /// A non-nullable Guid from index 1, so null throws here even when Result is null without
        /// error.
        /// </summary>
        public System.Guid pkInternamento { get { this.RaiseExceptionIfNecessary(); return ((System.Guid)(this.results[1])); } }
    }
    public partial class ValidateElectronicExamRequisitionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Three values, at indexes 0 to 2.
        /// </summary>
        private object[] results;
        internal ValidateElectronicExamRequisitionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Casts to IssueElectronicRequistionError[]; null passes.
        /// </summary>
        public IssueElectronicRequistionError[] Result { get { this.RaiseExceptionIfNecessary(); return ((IssueElectronicRequistionError[])(this.results[0])); } }
        /// <summary>
        /// String telefoneEmissor from index 1.
        /// </summary>
        public string telefoneEmissor { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
        /// <summary>
        /// String errorDescription from index 2; an array shorter than three elements throws
        /// IndexOutOfRangeException.
        /// </summary>
        public string errorDescription { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[2])); } }
    }
    public partial class ValidatePatientClinicalActsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ValidatePatientClinicalActsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Casts to ClinicalActValidationResult.
        /// </summary>
        public ClinicalActValidationResult Result { get { this.RaiseExceptionIfNecessary(); return ((ClinicalActValidationResult)(this.results[0])); } }
    }
    public partial class VerificaActosPlafondUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal VerificaActosPlafondUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Casts to ResultadoVerificaActosPlafondUtente.
        /// </summary>
        public ResultadoVerificaActosPlafondUtente Result { get { this.RaiseExceptionIfNecessary(); return ((ResultadoVerificaActosPlafondUtente)(this.results[0])); } }
    }
    public partial class VerificaAtoClinicoUtenteFaturadoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal VerificaAtoClinicoUtenteFaturadoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Bool unboxing from index 0.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class VerificaCancelamentoRequisicaoAtovalraLiosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal VerificaCancelamentoRequisicaoAtovalraLiosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Casts to TiposCancelamentoRequisicaoAtovalraLios.
        /// </summary>
        public TiposCancelamentoRequisicaoAtovalraLios Result { get { this.RaiseExceptionIfNecessary(); return ((TiposCancelamentoRequisicaoAtovalraLios)(this.results[0])); } }
    }
    public partial class VerificaCancelamentoRequisicoesAnalisesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal VerificaCancelamentoRequisicoesAnalisesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Same TiposCancelamentoRequisicaoAtovalraLios read.
        /// </summary>
        public TiposCancelamentoRequisicaoAtovalraLios Result { get { this.RaiseExceptionIfNecessary(); return ((TiposCancelamentoRequisicaoAtovalraLios)(this.results[0])); } }
    }
    public partial class VerificaCancelamentoRequisicoesAtovalraLiosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal VerificaCancelamentoRequisicoesAtovalraLiosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Same TiposCancelamentoRequisicaoAtovalraLios read.
        /// </summary>
        public TiposCancelamentoRequisicaoAtovalraLios Result { get { this.RaiseExceptionIfNecessary(); return ((TiposCancelamentoRequisicaoAtovalraLios)(this.results[0])); } }
    }
    public partial class VerificaDuplicacaoValidadeIXROLIXCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal VerificaDuplicacaoValidadeIXROLIXCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// DataSet; null passes.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    public partial class VerificaExistenciaAtoClinicoPrevistoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal VerificaExistenciaAtoClinicoPrevistoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Bool unboxing from index 0.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class VerificaRequisicaoAnalisesSemPapelCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal VerificaRequisicaoAnalisesSemPapelCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Bool unboxing from index 0.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class VerificaRequisicaoAtovalraLiosSemPapelCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal VerificaRequisicaoAtovalraLiosSemPapelCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Bool unboxing from index 0.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class VerifyResultAssociatedWithClinicalActCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Handlers of this type read the outcome only through the inherited Error, Cancelled and
        /// UserState.
        /// </summary>
        internal VerifyResultAssociatedWithClinicalActCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
}
