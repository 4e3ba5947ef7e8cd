// wsdl.exe-style completed-event handlers and event args that the RelatoriosServiceWse proxy names, written from its calls.
namespace GarvaTec.LegacyServices.RelatoriosService
{
    /// <summary>
    /// Handler type for this operation's completion: the subscriber gets the raising object and an
    /// args instance whose Result can be read only after the base class has checked for an error or
    /// a cancellation.
    /// </summary>
    public delegate void ActualizaDadosImpressaoGuiaConsultaCompletedEventHandler(object sender, ActualizaDadosImpressaoGuiaConsultaCompletedEventArgs e);
    /// <summary>
    /// Same shape as the handler above. The args type it receives exposes one bool, taken from slot
    /// 0 of its stored results array.
    /// </summary>
    public delegate void ActualizarDSOutrosRelatoriosCompletedEventHandler(object sender, ActualizarDSOutrosRelatoriosCompletedEventArgs e);
    /// <summary>
    /// This handler receives the plain AsyncCompletedEventArgs, which has no Result property. A
    /// subscriber can learn only Error, Cancelled and UserState, and a successful call is one where
    /// Error is null and Cancelled is false.
    /// </summary>
    public delegate void ActualizarDocumentosEmitidosCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// The args report a bool, but reading it after a failed call throws instead of returning
    /// false. A handler that wants to branch without an exception should test e.Error and
    /// e.Cancelled before touching e.Result.
    /// </summary>
    public delegate void AtualizarDocumentoEmitidoTabelaRelacionadaCompletedEventHandler(object sender, AtualizarDocumentoEmitidoTabelaRelacionadaCompletedEventArgs e);
    /// <summary>
    /// Its args return a System.Data.DataSet. This is a reference type, so unlike the
    /// bool-returning args, a null in slot 0 comes back as null rather than throwing.
    /// </summary>
    public delegate void DevolveDSRelatorioAnualCompletedEventHandler(object sender, DevolveDSRelatorioAnualCompletedEventArgs e);
    /// <summary>
    /// Paired with an args type that hands back a DataSet from results[0]. The cast checks the
    /// runtime type, so a slot holding some other kind of object throws InvalidCastException.
    /// </summary>
    public delegate void DevolveDataSetQueryReportOptionsCompletedEventHandler(object sender, DevolveDataSetQueryReportOptionsCompletedEventArgs e);
    /// <summary>
    /// The args carry a DocumentBase array. An empty array and a null slot both pass through the
    /// cast unchanged, so the subscriber has to tell the two apart itself.
    /// </summary>
    public delegate void DevolveDocumentosPerfilCompletedEventHandler(object sender, DevolveDocumentosPerfilCompletedEventArgs e);
    /// <summary>
    /// Its args return a single DrivingLicenseMedicalCertificate object from slot 0, or null if
    /// that slot is null.
    /// </summary>
    public delegate void EmitirAtestadoMedicoCompletedEventHandler(object sender, EmitirAtestadoMedicoCompletedEventArgs e);
    public delegate void EnviaAtestadoMedicoOfflineCompletedEventHandler(object sender, EnviaAtestadoMedicoOfflineCompletedEventArgs e);
    public delegate void FindDynamicReportDataSourceCompletedEventHandler(object sender, FindDynamicReportDataSourceCompletedEventArgs e);
    /// <summary>
    /// The args deliver a byte array, and it is the same array object stored in the results array.
    /// Every read of Result returns that one instance.
    /// </summary>
    public delegate void GenerateIssuedDocumentPDFCompletedEventHandler(object sender, GenerateIssuedDocumentPDFCompletedEventArgs e);
    /// <summary>
    /// The args hold a count, so Result unboxes an int. A null slot throws NullReferenceException,
    /// and a boxed long throws InvalidCastException, because unboxing needs the exact type.
    /// </summary>
    public delegate void GetCountDocumentsMissingSignaturesByPatientCompletedEventHandler(object sender, GetCountDocumentsMissingSignaturesByPatientCompletedEventArgs e);
    public delegate void GetDocumentsMissingSignaturesByPatientCompletedEventHandler(object sender, GetDocumentsMissingSignaturesByPatientCompletedEventArgs e);
    public delegate void GetDocumentsMissingSignaturesTextByDocumentCompletedEventHandler(object sender, GetDocumentsMissingSignaturesTextByDocumentCompletedEventArgs e);
    /// <summary>
    /// The args unbox a System.Guid. Guid is a struct, so slot 0 must hold a boxed Guid and cannot
    /// be null.
    /// </summary>
    public delegate void GetExamRequisitiontHealthPlanEntityDocumentCompletedEventHandler(object sender, GetExamRequisitiontHealthPlanEntityDocumentCompletedEventArgs e);
    /// <summary>
    /// Same Guid shape as the handler above, but it has its own args type. A method written for one
    /// of these two args classes cannot be bound to the other delegate, because neither args type
    /// derives from the other.
    /// </summary>
    public delegate void GetExamRequisitiontHealthPlanEntityDocumentByEntityCompletedEventHandler(object sender, GetExamRequisitiontHealthPlanEntityDocumentByEntityCompletedEventArgs e);
    /// <summary>
    /// No result reaches this handler, since it takes the base AsyncCompletedEventArgs. Only Error
    /// and Cancelled show whether the call succeeded.
    /// </summary>
    public delegate void GravaRelatorioPDFCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void IncrementarNumeroCopiasDocumentoEmitidoCompletedEventHandler(object sender, IncrementarNumeroCopiasDocumentoEmitidoCompletedEventArgs e);
    /// <summary>
    /// Its args return a single DocumentInfo instance read from slot 0.
    /// </summary>
    public delegate void LoadDocumentInfoCompletedEventHandler(object sender, LoadDocumentInfoCompletedEventArgs e);
    public delegate void LoadDocumentosCompletedEventHandler(object sender, LoadDocumentosCompletedEventArgs e);
    public delegate void ObtemDSOutrosRelatoriosCompletedEventHandler(object sender, ObtemDSOutrosRelatoriosCompletedEventArgs e);
    public delegate void ObterDSFichaAptidaoCompletedEventHandler(object sender, ObterDSFichaAptidaoCompletedEventArgs e);
    public delegate void ObterDadosDadosEnvioAtestadosMedicosCompletedEventHandler(object sender, ObterDadosDadosEnvioAtestadosMedicosCompletedEventArgs e);
    public delegate void ObterDadosGuiaTerapeuticaCompletedEventHandler(object sender, ObterDadosGuiaTerapeuticaCompletedEventArgs e);
    public delegate void ObterDadosRelatorioClinicoCompletedEventHandler(object sender, ObterDadosRelatorioClinicoCompletedEventArgs e);
    public delegate void ObterDadosRelatorioDinamicoMCDTsCompletedEventHandler(object sender, ObterDadosRelatorioDinamicoMCDTsCompletedEventArgs e);
    /// <summary>
    /// This handler and ObterDocumentoEmitidoUtente two lines down both get a Documento as Result,
    /// but through separate args classes. Each needs a handler method written for its own args
    /// type.
    /// </summary>
    public delegate void ObterDocumentoCompletedEventHandler(object sender, ObterDocumentoCompletedEventArgs e);
    public delegate void ObterDocumentoEmitidoCompletedEventHandler(object sender, ObterDocumentoEmitidoCompletedEventArgs e);
    public delegate void ObterDocumentoEmitidoUtenteCompletedEventHandler(object sender, ObterDocumentoEmitidoUtenteCompletedEventArgs e);
    /// <summary>
    /// Its args return one ValoresReqMCDTs object.
    /// </summary>
    public delegate void ProcessaImpressaoMCDTsCompletedEventHandler(object sender, ProcessaImpressaoMCDTsCompletedEventArgs e);
    /// <summary>
    /// The args hand back a string. A null slot gives a null string, so a subscriber should allow
    /// for null text.
    /// </summary>
    public delegate void ProcessaTagsStringCompletedEventHandler(object sender, ProcessaTagsStringCompletedEventArgs e);
    /// <summary>
    /// Another handler with the plain base args, so the call's outcome shows only through Error and
    /// Cancelled.
    /// </summary>
    public delegate void RegistaImpressaoAtestadoMedicoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Its args are the only ones in this namespace's set that carry two values: a bool at index 0
    /// and the dadosFalta string at index 1.
    /// </summary>
    public delegate void VerificaDadosUtenteEmissaoAtestadoMedicoCompletedEventHandler(object sender, VerificaDadosUtenteEmissaoAtestadoMedicoCompletedEventArgs e);
    /// <summary>
    /// Its args return a DSRelatorio, one of the DataSet subclasses declared in this namespace.
    /// </summary>
    public delegate void devolveDatasetRelatorioCompletedEventHandler(object sender, devolveDatasetRelatorioCompletedEventArgs e);
    /// <summary>
    /// The args return a plain DataSet rather than one of the typed subclasses.
    /// </summary>
    public delegate void devolveDatasetRelatorioEtiquetasCompletedEventHandler(object sender, devolveDatasetRelatorioEtiquetasCompletedEventArgs e);
    public partial class ActualizaDadosImpressaoGuiaConsultaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Holds the raw values of the completed call, with the return value at index 0. The array
        /// is stored as given, not copied, and outside code reads it only through the Result
        /// property.
        /// </summary>
        private object[] results;
        /// <summary>
        /// Only code in this assembly can construct these args. The base constructor stores
        /// exception, cancelled and userState, which surface as Error, Cancelled and UserState. The
        /// results array reference is stored with no null or length check.
        /// </summary>
        internal ActualizaDadosImpressaoGuiaConsultaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// RaiseExceptionIfNecessary runs first. If Error is set it throws a
        /// TargetInvocationException wrapping that error, and if Cancelled is true it throws
        /// InvalidOperationException. Only after that is slot 0 unboxed, which is why a failed call
        /// can pass a null array without the getter dereferencing it. Example: results = { true }
        /// gives true, while results = { } throws IndexOutOfRangeException.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarDSOutrosRelatoriosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarDSOutrosRelatoriosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Same guard-then-unbox getter. The value is read from the array on every access and
        /// nothing is cached, so each read repeats the error check.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class AtualizarDocumentoEmitidoTabelaRelacionadaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal AtualizarDocumentoEmitidoTabelaRelacionadaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A null in slot 0 throws NullReferenceException on unboxing here, even when Error is null
        /// and Cancelled is false.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class DevolveDSRelatorioAnualCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolveDSRelatorioAnualCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This is a reference-type cast. Null in slot 0 comes back as null, while any object that
        /// is not a DataSet or a subclass of it throws InvalidCastException.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    public partial class DevolveDataSetQueryReportOptionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolveDataSetQueryReportOptionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Because DataSet subclasses pass this cast, any typed DataSet stored in slot 0 is
        /// returned, typed only as the base DataSet.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    public partial class DevolveDocumentosPerfilCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolveDocumentosPerfilCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the array instance held in slot 0 itself. A caller that replaces elements
        /// changes what later reads of Result see.
        /// </summary>
        public DocumentBase[] Result { get { this.RaiseExceptionIfNecessary(); return ((DocumentBase[])(this.results[0])); } }
    }
    public partial class EmitirAtestadoMedicoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal EmitirAtestadoMedicoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The certificate comes back as a single object, and a null slot returns null without
        /// error.
        /// </summary>
        public DrivingLicenseMedicalCertificate Result { get { this.RaiseExceptionIfNecessary(); return ((DrivingLicenseMedicalCertificate)(this.results[0])); } }
    }
    public partial class EnviaAtestadoMedicoOfflineCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal EnviaAtestadoMedicoOfflineCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The cast needs an array of RetornoOfflineACC or of a type derived from it, because
        /// reference-type arrays in .NET are covariant.
        /// </summary>
        public RetornoOfflineACC[] Result { get { this.RaiseExceptionIfNecessary(); return ((RetornoOfflineACC[])(this.results[0])); } }
    }
    public partial class FindDynamicReportDataSourceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal FindDynamicReportDataSourceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Same DataSet getter as above: the base check comes first, then the reference cast of
        /// slot 0.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    public partial class GenerateIssuedDocumentPDFCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GenerateIssuedDocumentPDFCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Every read returns the same byte array object from slot 0, so edits made through one
        /// read show up through the next.
        /// </summary>
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
    }
    public partial class GetCountDocumentsMissingSignaturesByPatientCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetCountDocumentsMissingSignaturesByPatientCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The slot must hold exactly a boxed int. Null throws NullReferenceException, and a boxed
        /// long 3 throws InvalidCastException even though the number fits in an int.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class GetDocumentsMissingSignaturesByPatientCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetDocumentsMissingSignaturesByPatientCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public DocumentMissingSignature[] Result { get { this.RaiseExceptionIfNecessary(); return ((DocumentMissingSignature[])(this.results[0])); } }
    }
    public partial class GetDocumentsMissingSignaturesTextByDocumentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetDocumentsMissingSignaturesTextByDocumentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A string cast, so null passes through as null, and any non-string object in slot 0
        /// throws InvalidCastException.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    public partial class GetExamRequisitiontHealthPlanEntityDocumentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetExamRequisitiontHealthPlanEntityDocumentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The value is unboxed to Guid, so a null in slot 0 throws NullReferenceException rather
        /// than yielding a default Guid.
        /// </summary>
        public System.Guid Result { get { this.RaiseExceptionIfNecessary(); return ((System.Guid)(this.results[0])); } }
    }
    public partial class GetExamRequisitiontHealthPlanEntityDocumentByEntityCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetExamRequisitiontHealthPlanEntityDocumentByEntityCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Same Guid unboxing as the previous args type. Only the class name differs, so each
        /// operation keeps its own completion type.
        /// </summary>
        public System.Guid Result { get { this.RaiseExceptionIfNecessary(); return ((System.Guid)(this.results[0])); } }
    }
    public partial class IncrementarNumeroCopiasDocumentoEmitidoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal IncrementarNumeroCopiasDocumentoEmitidoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The bool is unboxed after the base check. Reading Result twice runs
        /// RaiseExceptionIfNecessary twice, and gives the same answer both times.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class LoadDocumentInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal LoadDocumentInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns one DocumentInfo, or null when slot 0 is null.
        /// </summary>
        public DocumentInfo Result { get { this.RaiseExceptionIfNecessary(); return ((DocumentInfo)(this.results[0])); } }
    }
    public partial class LoadDocumentosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal LoadDocumentosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An array of Documento. Null and zero-length arrays are both valid returns as far as this
        /// getter is concerned.
        /// </summary>
        public Documento[] Result { get { this.RaiseExceptionIfNecessary(); return ((Documento[])(this.results[0])); } }
    }
    public partial class ObtemDSOutrosRelatoriosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObtemDSOutrosRelatoriosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The cast is to the DSOutrosRelatorios subclass, so a plain DataSet that is not of that
        /// subclass in slot 0 throws InvalidCastException.
        /// </summary>
        public DSOutrosRelatorios Result { get { this.RaiseExceptionIfNecessary(); return ((DSOutrosRelatorios)(this.results[0])); } }
    }
    public partial class ObterDSFichaAptidaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSFichaAptidaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Like the getter above, this needs the exact DSFichaAptidao subclass or one derived from
        /// it, not just any DataSet.
        /// </summary>
        public DSFichaAptidao Result { get { this.RaiseExceptionIfNecessary(); return ((DSFichaAptidao)(this.results[0])); } }
    }
    public partial class ObterDadosDadosEnvioAtestadosMedicosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDadosDadosEnvioAtestadosMedicosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Needs a DSEnvioAtestadoMedico in slot 0, and a null slot returns null.
        /// </summary>
        public DSEnvioAtestadoMedico Result { get { this.RaiseExceptionIfNecessary(); return ((DSEnvioAtestadoMedico)(this.results[0])); } }
    }
    public partial class ObterDadosGuiaTerapeuticaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDadosGuiaTerapeuticaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the Prescription object from slot 0, or null.
        /// </summary>
        public Prescription Result { get { this.RaiseExceptionIfNecessary(); return ((Prescription)(this.results[0])); } }
    }
    public partial class ObterDadosRelatorioClinicoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDadosRelatorioClinicoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Typed DataSet subclass cast: a DSRelatorioClinico or null passes, and any other DataSet
        /// throws InvalidCastException.
        /// </summary>
        public DSRelatorioClinico Result { get { this.RaiseExceptionIfNecessary(); return ((DSRelatorioClinico)(this.results[0])); } }
    }
    public partial class ObterDadosRelatorioDinamicoMCDTsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDadosRelatorioDinamicoMCDTsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Base DataSet type, so any DataSet subclass in slot 0 is accepted.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    public partial class ObterDocumentoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDocumentoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the Documento from slot 0. ObterDocumentoEmitidoUtente below returns the same
        /// type through its own args class.
        /// </summary>
        public Documento Result { get { this.RaiseExceptionIfNecessary(); return ((Documento)(this.results[0])); } }
    }
    public partial class ObterDocumentoEmitidoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDocumentoEmitidoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Slot 0 must hold a DSDocumentosEmitidos, one of this namespace's DataSet subclasses.
        /// </summary>
        public DSDocumentosEmitidos Result { get { this.RaiseExceptionIfNecessary(); return ((DSDocumentosEmitidos)(this.results[0])); } }
    }
    public partial class ObterDocumentoEmitidoUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDocumentoEmitidoUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Same Documento result type as ObterDocumento above, read the same way.
        /// </summary>
        public Documento Result { get { this.RaiseExceptionIfNecessary(); return ((Documento)(this.results[0])); } }
    }
    public partial class ProcessaImpressaoMCDTsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ProcessaImpressaoMCDTsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns one ValoresReqMCDTs, or null.
        /// </summary>
        public ValoresReqMCDTs Result { get { this.RaiseExceptionIfNecessary(); return ((ValoresReqMCDTs)(this.results[0])); } }
    }
    public partial class ProcessaTagsStringCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ProcessaTagsStringCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A string that may be null. Any non-string object in slot 0 throws InvalidCastException.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    public partial class VerificaDadosUtenteEmissaoAtestadoMedicoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// The results array for this operation is expected to hold at least two items, because the
        /// getters below read indexes 0 and 1.
        /// </summary>
        internal VerificaDadosUtenteEmissaoAtestadoMedicoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The return value sits in slot 0, as it does for every other args type here.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        /// <summary>
        /// Reads slot 1, and repeats the error check on its own. Example: results = { false, "x" }
        /// gives Result false and dadosFalta "x", while results = { false } makes dadosFalta throw
        /// IndexOutOfRangeException even though Result works.
        /// </summary>
        public string dadosFalta { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class devolveDatasetRelatorioCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal devolveDatasetRelatorioCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Needs a DSRelatorio or a type derived from it in slot 0. A plain DataSet there throws
        /// InvalidCastException.
        /// </summary>
        public DSRelatorio Result { get { this.RaiseExceptionIfNecessary(); return ((DSRelatorio)(this.results[0])); } }
    }
    public partial class devolveDatasetRelatorioEtiquetasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal devolveDatasetRelatorioEtiquetasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns a plain DataSet, so any DataSet subclass stored in slot 0 is accepted as well.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
}
