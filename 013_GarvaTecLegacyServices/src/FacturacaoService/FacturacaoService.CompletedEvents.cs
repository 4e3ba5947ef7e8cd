// wsdl.exe-style completed-event handlers and event args that the FacturacaoServiceWse proxy names, written from its calls.
namespace GarvaTec.LegacyServices.FacturacaoService
{
    /// <summary>
    /// Handler for the end of an asynchronous ObterDSContaCorrenteUtente call; e.Result throws if
    /// the call failed or was cancelled, so test e.Error and e.Cancelled first.
    /// </summary>
    public delegate void ObterDSContaCorrenteUtenteCompletedEventHandler(object sender, ObterDSContaCorrenteUtenteCompletedEventArgs e);
    /// <summary>
    /// Uses the base AsyncCompletedEventArgs, so the handler gets only Error, Cancelled and
    /// UserState and no reply value.
    /// </summary>
    public delegate void ObterDSDadosAlternativosEntidadesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Typed completion handler; e.Result yields the DSDadosAlternativosUtentes reply, or null when
    /// the reply element was null.
    /// </summary>
    public delegate void ObterDSDadosAlternativosUtentesCompletedEventHandler(object sender, ObterDSDadosAlternativosUtentesCompletedEventArgs e);
    /// <summary>
    /// e.Result is a DS_ObterFacturaEDetalhes, a type that several other args classes in this file
    /// also return.
    /// </summary>
    public delegate void ObterDSFacturaEDetalhesCompletedEventHandler(object sender, ObterDSFacturaEDetalhesCompletedEventArgs e);
    /// <summary>
    /// Same reply type as the previous handler but through its own args class: a method written for
    /// one args class cannot be attached to the other, though one taking AsyncCompletedEventArgs
    /// fits both by parameter contravariance.
    /// </summary>
    public delegate void ObterDSFacturaEDetalhesPorFacturaCompletedEventHandler(object sender, ObterDSFacturaEDetalhesPorFacturaCompletedEventArgs e);
    /// <summary>
    /// Its args class exposes one value, Result, read from index 0.
    /// </summary>
    public delegate void ObterDSFacturaEDetalhesPorUtenteCompletedEventHandler(object sender, ObterDSFacturaEDetalhesPorUtenteCompletedEventArgs e);
    /// <summary>
    /// e.Result is again a DS_ObterFacturaEDetalhes, read from element 0 of this operation's own
    /// reply array.
    /// </summary>
    public delegate void ObterDSFacturaEDetalhesSimplesCompletedEventHandler(object sender, ObterDSFacturaEDetalhesSimplesCompletedEventArgs e);
    /// <summary>
    /// e.Result is a DSFacturasEActosModelo; a null reply element comes back as null.
    /// </summary>
    public delegate void ObterDSFacturasEActosModeloCompletedEventHandler(object sender, ObterDSFacturasEActosModeloCompletedEventArgs e);
    /// <summary>
    /// e.Result carries this operation's log data set, read as a reference type, so a null element
    /// gives null rather than an exception.
    /// </summary>
    public delegate void ObterDSLogLinhasImportadasDaltenoCompletedEventHandler(object sender, ObterDSLogLinhasImportadasDaltenoCompletedEventArgs e);
    /// <summary>
    /// e.Result is a bool here, so a null reply element makes the unboxing cast throw
    /// NullReferenceException.
    /// </summary>
    public delegate void ObterDiariasInternamentoParaFacturarCompletedEventHandler(object sender, ObterDiariasInternamentoParaFacturarCompletedEventArgs e);
    /// <summary>
    /// e.Result is an ItemsToBill object, read like the other reference results.
    /// </summary>
    public delegate void ObterDsActovalraLiosEConsumosPorFaturarCompletedEventHandler(object sender, ObterDsActovalraLiosEConsumosPorFaturarCompletedEventArgs e);
    /// <summary>
    /// e.Result is an untyped System.Data.DataSet rather than one of the typed data set classes.
    /// </summary>
    public delegate void ObterInformacaoTetosMaximosCompletedEventHandler(object sender, ObterInformacaoTetosMaximosCompletedEventArgs e);
    /// <summary>
    /// Only Error, Cancelled and UserState reach this handler; no reply value is exposed.
    /// </summary>
    public delegate void ObterMomentoFaturacaoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Like the previous handler, receives the base args and no typed reply.
    /// </summary>
    public delegate void ObterMomentoFaturacaoPorContactoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// e.Result is a string; a null reply element comes through as null.
    /// </summary>
    public delegate void ObterNumeroCertificacaoCompletedEventHandler(object sender, ObterNumeroCertificacaoCompletedEventArgs e);
    /// <summary>
    /// Base args only: success can be read only as e.Error being null and e.Cancelled being false.
    /// </summary>
    public delegate void PrepareLotsInvoiceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Base args only, so a handler cannot read any value the call produced.
    /// </summary>
    public delegate void SaveNewPreInvoiceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// e.Result is a bool unboxed from element 0 after the error and cancellation check.
    /// </summary>
    public delegate void TerminarProcessoFacturacaoCompletedEventHandler(object sender, TerminarProcessoFacturacaoCompletedEventArgs e);
    /// <summary>
    /// e.Result is a single bool; this args class exposes no further values.
    /// </summary>
    public delegate void UpdateAuthorizationNumberCompletedEventHandler(object sender, UpdateAuthorizationNumberCompletedEventArgs e);
    /// <summary>
    /// Base args only, like UpdateContractualData below; UpdateAuthorizationNumber is the one
    /// Update handler here with typed args.
    /// </summary>
    public delegate void UpdateBillingWizardTimeRulesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Base args only; a failure reaches the handler through e.Error.
    /// </summary>
    public delegate void UpdateContractualDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Base args only; nothing beyond failure or cancellation is visible to the handler.
    /// </summary>
    public delegate void ValidateBillingItemsToRebillCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Base args only; e.UserState is the token passed when the call was started, letting the
    /// handler match this completion to its call.
    /// </summary>
    public delegate void ValidatePerformerReplicationCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// e.Result is an ActosNaoFacturaveisPlafondUtente object, or null when the reply element was
    /// null.
    /// </summary>
    public delegate void VerificaActosPlafondUtenteCompletedEventHandler(object sender, VerificaActosPlafondUtenteCompletedEventArgs e);
    /// <summary>
    /// No typed args: this completion carries no reply value.
    /// </summary>
    public delegate void VerificaAtosConsumosFaturadosCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// No typed args, as with the neighbouring Verifica handlers other than the plafond and version
    /// checks.
    /// </summary>
    public delegate void VerificaAtosIncluidosLotesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// No typed args; the handler can only see whether the call failed or was cancelled.
    /// </summary>
    public delegate void VerificaExistenciaPendentesFaturacaoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Typed args with two bools: Result from index 0 and versaoDesactualizada from index 1.
    /// </summary>
    public delegate void VerificaVersaoFacturaCompletedEventHandler(object sender, VerificaVersaoFacturaCompletedEventArgs e);
    /// <summary>
    /// Typed args with five bools read from indexes 0 to 4; the args class below fixes which name
    /// maps to which index.
    /// </summary>
    public delegate void VerificaVersaoFacturaUtenteEntidadeCompletedEventHandler(object sender, VerificaVersaoFacturaUtenteEntidadeCompletedEventArgs e);
    public partial class ActualizarActosFacturasPendentesV2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Reply values kept as passed in; index 0 holds the operation's return value.
        /// </summary>
        private object[] results;
        /// <summary>
        /// Internal, so only code in this assembly builds these args; the base constructor keeps
        /// the error, cancellation flag and user state, while the array is kept by reference, not
        /// copied.
        /// </summary>
        internal ActualizarActosFacturasPendentesV2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Each read first calls RaiseExceptionIfNecessary, which throws a
        /// TargetInvocationException wrapping Error when one is set, or InvalidOperationException
        /// when cancelled; only then is element 0 unboxed to bool.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarDSActovalraLiosPorFacturarUpdateEncounterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Same constructor pattern as every args class in this file: base takes the completion
        /// state, the field takes the array.
        /// </summary>
        internal ActualizarDSActovalraLiosPorFacturarUpdateEncounterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Unboxing needs a boxed bool exactly: a null element throws NullReferenceException and
        /// any other boxed type throws InvalidCastException.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarDSConsumosActovalraLiosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarDSConsumosActovalraLiosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The getter caches nothing, so each read repeats the error check and the cast.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class ActualizarDSConsumosPorFacturarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarDSConsumosPorFacturarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference-type result: a null element simply yields null, so callers should test the
        /// value after the getter returns.
        /// </summary>
        public UpdateProductsToBillResult Result { get { this.RaiseExceptionIfNecessary(); return ((UpdateProductsToBillResult)(this.results[0])); } }
    }
    public partial class ActualizarDSConsumosPorFacturarUpdateEncounterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarDSConsumosPorFacturarUpdateEncounterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Same reply type as the previous class, read the same way from element 0.
        /// </summary>
        public UpdateProductsToBillResult Result { get { this.RaiseExceptionIfNecessary(); return ((UpdateProductsToBillResult)(this.results[0])); } }
    }
    public partial class ActualizarDSFacturaEDetalhesPorUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Holds three reply values: the return value at index 0 and further values at indexes 1
        /// and 2.
        /// </summary>
        private object[] results;
        internal ActualizarDSFacturaEDetalhesPorUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        /// <summary>
        /// Index 1 as an int; for example results {true, 0, g} give Result true, codErro 0 and
        /// creditNoteId g.
        /// </summary>
        public int codErro { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[1])); } }
        /// <summary>
        /// Index 2 is unboxed to Guid, so a null element throws instead of giving Guid.Empty.
        /// </summary>
        public System.Guid creditNoteId { get { this.RaiseExceptionIfNecessary(); return ((System.Guid)(this.results[2])); } }
    }
    public partial class ActualizarLogCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Stores the array for the two getters below, which read indexes 0 and 1.
        /// </summary>
        internal ActualizarLogCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class AnulaDocumentoFacturacaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal AnulaDocumentoFacturacaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        /// <summary>
        /// A second value from index 1; reading it throws the same way as Result when the call
        /// failed or was cancelled.
        /// </summary>
        public System.Guid pkNovaFactura { get { this.RaiseExceptionIfNecessary(); return ((System.Guid)(this.results[1])); } }
    }
    public partial class AssociaFacturaReciboCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal AssociaFacturaReciboCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        /// <summary>
        /// creditNoteId comes from index 1 here but from index 2 in
        /// ActualizarDSFacturaEDetalhesPorUtente, since each operation's reply lays out its values
        /// in its own order.
        /// </summary>
        public System.Guid creditNoteId { get { this.RaiseExceptionIfNecessary(); return ((System.Guid)(this.results[1])); } }
    }
    public partial class CalculaCopagamentoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CalculaCopagamentoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Shares DS_ObterFacturaEDetalhes with several getters in this file; each reads it from
        /// element 0 of its own array.
        /// </summary>
        public DS_ObterFacturaEDetalhes Result { get { this.RaiseExceptionIfNecessary(); return ((DS_ObterFacturaEDetalhes)(this.results[0])); } }
    }
    public partial class CorrigeDiariasNaAlteracaoDumInternamentoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CorrigeDiariasNaAlteracaoDumInternamentoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A string result; a null element passes through as null.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    public partial class CreateNewEpisodeToBlankInvoiceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CreateNewEpisodeToBlankInvoiceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Result is a non-nullable Guid, so a null element at index 0 throws
        /// NullReferenceException.
        /// </summary>
        public System.Guid Result { get { this.RaiseExceptionIfNecessary(); return ((System.Guid)(this.results[0])); } }
        /// <summary>
        /// The cast to Nullable&lt;Guid&gt; lets a null element come back as null rather than
        /// throw; a boxed Guid becomes a value with HasValue true.
        /// </summary>
        public System.Nullable<System.Guid> pkEncounter { get { this.RaiseExceptionIfNecessary(); return ((System.Nullable<System.Guid>)(this.results[1])); } }
    }
    public partial class DeletePreInvoicesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Stores the reply array but declares no getter, so handlers can use only the inherited
        /// Error, Cancelled and UserState.
        /// </summary>
        internal DeletePreInvoicesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class EmitirFacturaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal EmitirFacturaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An int result unboxed from element 0; a boxed long or short in that slot would throw
        /// InvalidCastException.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class GetBillingWizardTimeRulesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Like DeletePreInvoices, declares no typed getter over the stored array.
        /// </summary>
        internal GetBillingWizardTimeRulesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class GetContractualDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetContractualDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// ContractualData is a reference type, so a null element gives a null Result.
        /// </summary>
        public ContractualData Result { get { this.RaiseExceptionIfNecessary(); return ((ContractualData)(this.results[0])); } }
    }
    public partial class GetEntityTaxWithholdingRateByDateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// No typed getter here either; only the inherited completion state is readable.
        /// </summary>
        internal GetEntityTaxWithholdingRateByDateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class GetEntityTaxWithholdingRatesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetEntityTaxWithholdingRatesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class GetInvoiceDetailsByGroupCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetInvoiceDetailsByGroupCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reads the grouped invoice details from element 0 as a reference type.
        /// </summary>
        public DS_ObterFacturaEDetalhes Result { get { this.RaiseExceptionIfNecessary(); return ((DS_ObterFacturaEDetalhes)(this.results[0])); } }
    }
    public partial class GetInvoiceDetailsByGroupBlocksCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetInvoiceDetailsByGroupBlocksCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Same data set type and index as the previous class.
        /// </summary>
        public DS_ObterFacturaEDetalhes Result { get { this.RaiseExceptionIfNecessary(); return ((DS_ObterFacturaEDetalhes)(this.results[0])); } }
    }
    public partial class GetInvoiceDetailsByGroupCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetInvoiceDetailsByGroupCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The Count variant returns an int rather than the data set the neighbouring group getters
        /// return.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class GetInvoiceDetailsByPkCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetInvoiceDetailsByPkCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// DS_ObterFacturaEDetalhes again, from element 0.
        /// </summary>
        public DS_ObterFacturaEDetalhes Result { get { this.RaiseExceptionIfNecessary(); return ((DS_ObterFacturaEDetalhes)(this.results[0])); } }
    }
    public partial class GetOrganizationAuxiliaryActsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetOrganizationAuxiliaryActsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class GetPreInvoiceListByIdsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPreInvoiceListByIdsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class GetTaxWithholdingCreditNotePrintInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetTaxWithholdingCreditNotePrintInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class GetTaxWithholdingInvoicePrintInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetTaxWithholdingInvoicePrintInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class GetTaxWithholdingRatesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetTaxWithholdingRatesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class InserirNovasFacturasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Five reply values, indexes 0 to 4, one per getter below; each getter performs its own
        /// error check.
        /// </summary>
        internal InserirNovasFacturasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Index 0: the bool return value.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        /// <summary>
        /// Index 1 unboxed to int.
        /// </summary>
        public int codErro { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[1])); } }
        /// <summary>
        /// Index 2 is read as an int, so a boxed Guid in that slot would throw
        /// InvalidCastException.
        /// </summary>
        public int treatmentGuidID { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[2])); } }
        /// <summary>
        /// Index 3 unboxed to a non-nullable Guid.
        /// </summary>
        public System.Guid creditNoteId { get { this.RaiseExceptionIfNecessary(); return ((System.Guid)(this.results[3])); } }
        /// <summary>
        /// Index 4 is a reference type, so a null element gives null instead of an exception.
        /// </summary>
        public EntityInvoiceTransactionResult entityInvoiceTransactionResult { get { this.RaiseExceptionIfNecessary(); return ((EntityInvoiceTransactionResult)(this.results[4])); } }
    }
    public partial class InserirNovasFacturasPreVisualizacaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal InserirNovasFacturasPreVisualizacaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Only two values: the bool at index 0 and, below, the int at index 1.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        /// <summary>
        /// For results {false, 3}, Result is false and codErro is 3.
        /// </summary>
        public int codErro { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[1])); } }
    }
    public partial class IsTaxWithholdingRateInUseCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal IsTaxWithholdingRateInUseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class IssueADSEOnlinePendingInvoiceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal IssueADSEOnlinePendingInvoiceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An int result from element 0.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class LimparDadosPreVisualizacaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal LimparDadosPreVisualizacaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A bool result from element 0, unboxed after the completion check.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ManageEntityTaxWithholdingRateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ManageEntityTaxWithholdingRateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class ManageTaxWithholdingRateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ManageTaxWithholdingRateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class ObterDSActovalraLiosPorFacturarPorMarcacaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSActovalraLiosPorFacturarPorMarcacaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// DSActovalraLiosPorFacturar read as a reference type; null passes through.
        /// </summary>
        public DSActovalraLiosPorFacturar Result { get { this.RaiseExceptionIfNecessary(); return ((DSActovalraLiosPorFacturar)(this.results[0])); } }
    }
    public partial class ObterDSConsumosActovalraLiosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSConsumosActovalraLiosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// DSConsumosActovalraLios from element 0.
        /// </summary>
        public DSConsumosActovalraLios Result { get { this.RaiseExceptionIfNecessary(); return ((DSConsumosActovalraLios)(this.results[0])); } }
    }
    public partial class ObterDSConsumosPorFacturarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSConsumosPorFacturarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// DSConsumosPorFacturar from element 0; the three classes that follow return the same
        /// type.
        /// </summary>
        public DSConsumosPorFacturar Result { get { this.RaiseExceptionIfNecessary(); return ((DSConsumosPorFacturar)(this.results[0])); } }
    }
    public partial class ObterDSConsumosPorFacturarByAtoClinicoUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSConsumosPorFacturarByAtoClinicoUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Same data set type as the previous class, from its own reply.
        /// </summary>
        public DSConsumosPorFacturar Result { get { this.RaiseExceptionIfNecessary(); return ((DSConsumosPorFacturar)(this.results[0])); } }
    }
    public partial class ObterDSConsumosPorFacturarByEpisodeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSConsumosPorFacturarByEpisodeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Same DSConsumosPorFacturar read from element 0.
        /// </summary>
        public DSConsumosPorFacturar Result { get { this.RaiseExceptionIfNecessary(); return ((DSConsumosPorFacturar)(this.results[0])); } }
    }
    public partial class ObterDSConsumosPorFacturarIteracaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSConsumosPorFacturarIteracaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Last of the four DSConsumosPorFacturar getters, read the same way.
        /// </summary>
        public DSConsumosPorFacturar Result { get { this.RaiseExceptionIfNecessary(); return ((DSConsumosPorFacturar)(this.results[0])); } }
    }
    public partial class ObterDSContaCorrenteUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSContaCorrenteUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// DSContaCorrenteUtente from element 0; this is the args type the
        /// ObterDSContaCorrenteUtente handler receives.
        /// </summary>
        public DSContaCorrenteUtente Result { get { this.RaiseExceptionIfNecessary(); return ((DSContaCorrenteUtente)(this.results[0])); } }
    }
    public partial class ObterDSDadosAlternativosUtentesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSDadosAlternativosUtentesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// DSDadosAlternativosUtentes from element 0.
        /// </summary>
        public DSDadosAlternativosUtentes Result { get { this.RaiseExceptionIfNecessary(); return ((DSDadosAlternativosUtentes)(this.results[0])); } }
    }
    public partial class ObterDSFacturaEDetalhesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSFacturaEDetalhesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// DS_ObterFacturaEDetalhes from element 0.
        /// </summary>
        public DS_ObterFacturaEDetalhes Result { get { this.RaiseExceptionIfNecessary(); return ((DS_ObterFacturaEDetalhes)(this.results[0])); } }
    }
    public partial class ObterDSFacturaEDetalhesPorFacturaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSFacturaEDetalhesPorFacturaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Same type as the previous getter, from this operation's reply.
        /// </summary>
        public DS_ObterFacturaEDetalhes Result { get { this.RaiseExceptionIfNecessary(); return ((DS_ObterFacturaEDetalhes)(this.results[0])); } }
    }
    public partial class ObterDSFacturaEDetalhesPorUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSFacturaEDetalhesPorUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Same type again, read from element 0.
        /// </summary>
        public DS_ObterFacturaEDetalhes Result { get { this.RaiseExceptionIfNecessary(); return ((DS_ObterFacturaEDetalhes)(this.results[0])); } }
    }
    public partial class ObterDSFacturaEDetalhesSimplesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSFacturaEDetalhesSimplesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Same type, read the same way.
        /// </summary>
        public DS_ObterFacturaEDetalhes Result { get { this.RaiseExceptionIfNecessary(); return ((DS_ObterFacturaEDetalhes)(this.results[0])); } }
    }
    public partial class ObterDSFacturasEActosModeloCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSFacturasEActosModeloCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// DSFacturasEActosModelo from element 0.
        /// </summary>
        public DSFacturasEActosModelo Result { get { this.RaiseExceptionIfNecessary(); return ((DSFacturasEActosModelo)(this.results[0])); } }
    }
    public partial class ObterDSLogLinhasImportadasDaltenoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSLogLinhasImportadasDaltenoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Log data set from element 0; null passes through.
        /// </summary>
        public DSLogLinhasImportadasDalteno Result { get { this.RaiseExceptionIfNecessary(); return ((DSLogLinhasImportadasDalteno)(this.results[0])); } }
    }
    public partial class ObterDiariasInternamentoParaFacturarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDiariasInternamentoParaFacturarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A bool, not a data set, despite the typed handler; a null element throws on unboxing.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ObterDsActovalraLiosEConsumosPorFaturarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDsActovalraLiosEConsumosPorFaturarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// ItemsToBill from element 0.
        /// </summary>
        public ItemsToBill Result { get { this.RaiseExceptionIfNecessary(); return ((ItemsToBill)(this.results[0])); } }
    }
    public partial class ObterInformacaoTetosMaximosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterInformacaoTetosMaximosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An untyped DataSet from element 0; null passes through.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    public partial class ObterNumeroCertificacaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterNumeroCertificacaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A string from element 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    public partial class TerminarProcessoFacturacaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal TerminarProcessoFacturacaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A bool from element 0.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class UpdateAuthorizationNumberCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal UpdateAuthorizationNumberCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A bool from element 0; no other values are exposed.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class VerificaActosPlafondUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal VerificaActosPlafondUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// ActosNaoFacturaveisPlafondUtente from element 0.
        /// </summary>
        public ActosNaoFacturaveisPlafondUtente Result { get { this.RaiseExceptionIfNecessary(); return ((ActosNaoFacturaveisPlafondUtente)(this.results[0])); } }
    }
    public partial class VerificaVersaoFacturaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal VerificaVersaoFacturaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Result and versaoDesactualizada are separate bools at indexes 0 and 1.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        /// <summary>
        /// For results {true, true}, both getters return true; each read repeats the completion
        /// check.
        /// </summary>
        public bool versaoDesactualizada { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[1])); } }
    }
    public partial class VerificaVersaoFacturaUtenteEntidadeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Keeps the five-element reply array read by the getters below.
        /// </summary>
        internal VerificaVersaoFacturaUtenteEntidadeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Index 0 is the bool return value.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        /// <summary>
        /// Index 1.
        /// </summary>
        public bool versaoDesactualizadaUtente { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[1])); } }
        /// <summary>
        /// Index 2; for results {true, false, true, false, false}, versaoDesactualizadaUtente is
        /// false and versaoDesactualizadaEntidade is true.
        /// </summary>
        public bool versaoDesactualizadaEntidade { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[2])); } }
        /// <summary>
        /// Index 3.
        /// </summary>
        public bool erroUtente { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[3])); } }
        /// <summary>
        /// Index 4; every getter here unboxes to bool, so a null in any of the five slots throws
        /// only when that getter is read.
        /// </summary>
        public bool erroEntidade { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[4])); } }
    }
}
