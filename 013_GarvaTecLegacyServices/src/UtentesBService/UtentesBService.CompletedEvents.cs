// wsdl.exe-style completed-event handlers and event args that the UtentesBServiceWse proxy names, written from its calls.
namespace GarvaTec.LegacyServices.UtentesBService
{
    /// <summary>
    /// Every delegate here has the usual .NET event shape of sender plus args. The second
    /// parameter's type decides which CompletedEventArgs class a subscriber receives, so changing a
    /// delegate means keeping it in step with its args class below.
    /// </summary>
    public delegate void ActualizaDsSegurosUtentesCompletedEventHandler(object sender, ActualizaDsSegurosUtentesCompletedEventArgs e);
    public delegate void ActualizaFichaAdministrativaUtenteCompletedEventHandler(object sender, ActualizaFichaAdministrativaUtenteCompletedEventArgs e);
    public delegate void ActualizaMedicosUtentesCompletedEventHandler(object sender, ActualizaMedicosUtentesCompletedEventArgs e);
    public delegate void ActualizaMoradasComplementaresUtentesCompletedEventHandler(object sender, ActualizaMoradasComplementaresUtentesCompletedEventArgs e);
    public delegate void ActualizaPlanosSaudeUtentesCompletedEventHandler(object sender, ActualizaPlanosSaudeUtentesCompletedEventArgs e);
    public delegate void ActualizaSistemasEPlanosSaudeUtenteCompletedEventHandler(object sender, ActualizaSistemasEPlanosSaudeUtenteCompletedEventArgs e);
    public delegate void ActualizaSistemasSaudeUtentesCompletedEventHandler(object sender, ActualizaSistemasSaudeUtentesCompletedEventArgs e);
    public delegate void ActualizaUtentesCompletedEventHandler(object sender, ActualizaUtentesCompletedEventArgs e);
    public delegate void ActualizaUtentesDevolveDadosAtualizadosCompletedEventHandler(object sender, ActualizaUtentesDevolveDadosAtualizadosCompletedEventArgs e);
    public delegate void ActualizarCaracteristicasUtenteCompletedEventHandler(object sender, ActualizarCaracteristicasUtenteCompletedEventArgs e);
    public delegate void ActualizarCategoriasCartaConducaoUtenteCompletedEventHandler(object sender, ActualizarCategoriasCartaConducaoUtenteCompletedEventArgs e);
    /// <summary>
    /// AtualizaMedicoEnfermeiroFamilia has no args class of its own. Its handler takes the base
    /// AsyncCompletedEventArgs, so a subscriber can read only Error, Cancelled and UserState, and
    /// there is no Result getter to fetch or rethrow from.
    /// </summary>
    public delegate void AtualizaMedicoEnfermeiroFamiliaCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void AtualizaPwdUtentePortalCompletedEventHandler(object sender, AtualizaPwdUtentePortalCompletedEventArgs e);
    public delegate void DevolveCategoriasCartaConducaoUtenteCompletedEventHandler(object sender, DevolveCategoriasCartaConducaoUtenteCompletedEventArgs e);
    public delegate void DevolveDadosCabecalhoUtenteCompletedEventHandler(object sender, DevolveDadosCabecalhoUtenteCompletedEventArgs e);
    public delegate void DevolveDadosUtenteCompletedEventHandler(object sender, DevolveDadosUtenteCompletedEventArgs e);
    /// <summary>
    /// DevolveDataSet has its own handler and args types, even though its Result type,
    /// DSDetalhesUtentes, is shared with many other operations here.
    /// </summary>
    public delegate void DevolveDataSetCompletedEventHandler(object sender, DevolveDataSetCompletedEventArgs e);
    public delegate void DevolveDsDetalhesUtentesCompletedEventHandler(object sender, DevolveDsDetalhesUtentesCompletedEventArgs e);
    public delegate void DevolveDsSegurosUtentesCompletedEventHandler(object sender, DevolveDsSegurosUtentesCompletedEventArgs e);
    public delegate void DevolveOrganizacaoCompletedEventHandler(object sender, DevolveOrganizacaoCompletedEventArgs e);
    public delegate void DevolveOutrosDocumentosCompletedEventHandler(object sender, DevolveOutrosDocumentosCompletedEventArgs e);
    public delegate void DevolvePlanosSaudeCompletedEventHandler(object sender, DevolvePlanosSaudeCompletedEventArgs e);
    public delegate void DevolvePlanosSaudeOrganizacaoCompletedEventHandler(object sender, DevolvePlanosSaudeOrganizacaoCompletedEventArgs e);
    public delegate void GetAllPatientContactsCompletedEventHandler(object sender, GetAllPatientContactsCompletedEventArgs e);
    /// <summary>
    /// The ByGuid delegate is a separate type from GetAllPatientContactsCompletedEventHandler even
    /// though both carry PatientContact[] results. A method with the right signature can be
    /// attached to either, but a delegate instance of one type cannot be assigned to the other.
    /// </summary>
    public delegate void GetAllPatientContactsByGuidCompletedEventHandler(object sender, GetAllPatientContactsByGuidCompletedEventArgs e);
    public delegate void GetLastBiometricsCompletedEventHandler(object sender, GetLastBiometricsCompletedEventArgs e);
    public delegate void GetLastProcessNumberCompletedEventHandler(object sender, GetLastProcessNumberCompletedEventArgs e);
    public delegate void GetPatientExemptionDataCompletedEventHandler(object sender, GetPatientExemptionDataCompletedEventArgs e);
    public delegate void GetPatientHealthPlansCompletedEventHandler(object sender, GetPatientHealthPlansCompletedEventArgs e);
    public delegate void GetPatientHealthSystemsCompletedEventHandler(object sender, GetPatientHealthSystemsCompletedEventArgs e);
    public delegate void GetPatientMainContactsCompletedEventHandler(object sender, GetPatientMainContactsCompletedEventArgs e);
    /// <summary>
    /// Like the contacts pair above, this ByGuid handler differs from its neighbour only in type,
    /// not in the result it delivers.
    /// </summary>
    public delegate void GetPatientMainContactsByGuidCompletedEventHandler(object sender, GetPatientMainContactsByGuidCompletedEventArgs e);
    public delegate void GetPatientPhotoCompletedEventHandler(object sender, GetPatientPhotoCompletedEventArgs e);
    public delegate void GetPkCompanyPatientCompletedEventHandler(object sender, GetPkCompanyPatientCompletedEventArgs e);
    public delegate void GetPkDefaultEntityCompletedEventHandler(object sender, GetPkDefaultEntityCompletedEventArgs e);
    public delegate void GetPkHealthPlanByPatientCompletedEventHandler(object sender, GetPkHealthPlanByPatientCompletedEventArgs e);
    public delegate void GetPkPatientHealthPlanByEntityCompletedEventHandler(object sender, GetPkPatientHealthPlanByEntityCompletedEventArgs e);
    public delegate void GetProfissionaisUtentesCompletedEventHandler(object sender, GetProfissionaisUtentesCompletedEventArgs e);
    public delegate void GetTypeFieldSearchPatientCompletedEventHandler(object sender, GetTypeFieldSearchPatientCompletedEventArgs e);
    public delegate void GetUltimoNPCompletedEventHandler(object sender, GetUltimoNPCompletedEventArgs e);
    public delegate void InserirRegistoHistoricoAtualizacaoUtenteCompletedEventHandler(object sender, InserirRegistoHistoricoAtualizacaoUtenteCompletedEventArgs e);
    public delegate void IsPatientRecordValidatedCompletedEventHandler(object sender, IsPatientRecordValidatedCompletedEventArgs e);
    public delegate void LoadSistemasSaudeUtenteCompletedEventHandler(object sender, LoadSistemasSaudeUtenteCompletedEventArgs e);
    /// <summary>
    /// LogPatientInformationAccessDetail is the second delegate built on the base
    /// AsyncCompletedEventArgs. A subscriber learns of a failure only by checking e.Error, because
    /// no Result getter exists to throw it.
    /// </summary>
    public delegate void LogPatientInformationAccessDetailCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void ObterDSDetalhesUtentesCompletedEventHandler(object sender, ObterDSDetalhesUtentesCompletedEventArgs e);
    public delegate void ObterDadosFamiliaNovoUtenteCompletedEventHandler(object sender, ObterDadosFamiliaNovoUtenteCompletedEventArgs e);
    public delegate void ObterIdUtenteCompletedEventHandler(object sender, ObterIdUtenteCompletedEventArgs e);
    public delegate void ObterListaMedicosAssistentesUtenteCompletedEventHandler(object sender, ObterListaMedicosAssistentesUtenteCompletedEventArgs e);
    public delegate void ObterPlanosSaudeUtenteCompletedEventHandler(object sender, ObterPlanosSaudeUtenteCompletedEventArgs e);
    public delegate void ObterSexoUtenteCompletedEventHandler(object sender, ObterSexoUtenteCompletedEventArgs e);
    public delegate void ObterSistemasSaudeUtenteCompletedEventHandler(object sender, ObterSistemasSaudeUtenteCompletedEventArgs e);
    public delegate void ProcessarConciliacaoCompletedEventHandler(object sender, ProcessarConciliacaoCompletedEventArgs e);
    public delegate void SavePatientMainContactsCompletedEventHandler(object sender, SavePatientMainContactsCompletedEventArgs e);
    public delegate void SavePatientMainEmailCompletedEventHandler(object sender, SavePatientMainEmailCompletedEventArgs e);
    public delegate void SavePatientMainMobilePhoneAndMainEmailCompletedEventHandler(object sender, SavePatientMainMobilePhoneAndMainEmailCompletedEventArgs e);
    public delegate void SavePatientMobilePhoneAndMainEmailCompletedEventHandler(object sender, SavePatientMobilePhoneAndMainEmailCompletedEventArgs e);
    public delegate void SetPatientRecordValidationCompletedEventHandler(object sender, SetPatientRecordValidationCompletedEventArgs e);
    /// <summary>
    /// UpdatePatientPhoto is the third and last delegate here that takes the base
    /// AsyncCompletedEventArgs. Every other delegate names a derived args class declared below.
    /// </summary>
    public delegate void UpdatePatientPhotoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void ValidaCEPExistenteCompletedEventHandler(object sender, ValidaCEPExistenteCompletedEventArgs e);
    public delegate void ValidaPermissaoAlteracaoDadosUtenteCompletedEventHandler(object sender, ValidaPermissaoAlteracaoDadosUtenteCompletedEventArgs e);
    public delegate void VerificaExistenciaUtenteCompletedEventHandler(object sender, VerificaExistenciaUtenteCompletedEventArgs e);
    public delegate void VerificaNPCompletedEventHandler(object sender, VerificaNPCompletedEventArgs e);
    public delegate void VerificaNumeroUtentesFamiliaCompletedEventHandler(object sender, VerificaNumeroUtentesFamiliaCompletedEventArgs e);
    public delegate void VerificaRepeticaoNIFUtenteCompletedEventHandler(object sender, VerificaRepeticaoNIFUtenteCompletedEventArgs e);
    public delegate void VerificaRepeticaoNpUtenteCompletedEventHandler(object sender, VerificaRepeticaoNpUtenteCompletedEventArgs e);
    public delegate void VerificaRepeticaoNumIdentificacaoUtenteCompletedEventHandler(object sender, VerificaRepeticaoNumIdentificacaoUtenteCompletedEventArgs e);
    public delegate void VerificaRepeticaoNumNacionalCompletedEventHandler(object sender, VerificaRepeticaoNumNacionalCompletedEventArgs e);
    public delegate void VerificaRepeticaoNumNacionalUtenteCompletedEventHandler(object sender, VerificaRepeticaoNumNacionalUtenteCompletedEventArgs e);
    /// <summary>
    /// This is the last delegate. Its args class, at the end of the file, returns a DateTime and a
    /// string alongside the bool Result.
    /// </summary>
    public delegate void VerificaRepeticaoNumTrabalhadorCompletedEventHandler(object sender, VerificaRepeticaoNumTrabalhadorCompletedEventArgs e);
    public partial class ActualizaDsSegurosUtentesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The constructor stores the array it receives by reference. Each getter reads a fixed
        /// index of it, so the array needs at least as many elements as the highest index a class
        /// reads: one here, three for the repetition checks further down.
        /// </summary>
        private object[] results;
        /// <summary>
        /// The constructor is internal, so only code in this assembly can build these args.
        /// exception, cancelled and userState go to AsyncCompletedEventArgs, which exposes them as
        /// Error, Cancelled and UserState. userState lets a subscriber tell apart several calls to
        /// the same operation.
        /// </summary>
        internal ActualizaDsSegurosUtentesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// RaiseExceptionIfNecessary runs before the cast. If Error is set it throws a
        /// TargetInvocationException wrapping that error, and if Cancelled is true it throws
        /// InvalidOperationException. The cast is therefore reached only for a call that completed
        /// without error. The result is UpdatePatientHealthInsuranceResult, not a DataSet.
        /// </summary>
        public UpdatePatientHealthInsuranceResult Result { get { this.RaiseExceptionIfNecessary(); return ((UpdatePatientHealthInsuranceResult)(this.results[0])); } }
    }
    public partial class ActualizaFichaAdministrativaUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// This has the same constructor shape as every args class here: the result slots first,
        /// then the three values handed to the base class.
        /// </summary>
        internal ActualizaFichaAdministrativaUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The result is a reference type, so a null in results[0] comes back as null without
        /// throwing. An object of any other type throws InvalidCastException.
        /// </summary>
        public DSDetalhesUtentes Result { get { this.RaiseExceptionIfNecessary(); return ((DSDetalhesUtentes)(this.results[0])); } }
    }
    public partial class ActualizaMedicosUtentesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizaMedicosUtentesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// bool is a value type, so this cast unboxes. A null slot throws NullReferenceException,
        /// and a boxed value of any other type, even a boxed int 1, throws InvalidCastException
        /// instead of converting.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizaMoradasComplementaresUtentesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizaMoradasComplementaresUtentesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Result and alteracoes come from index 0 and index 1, so this class needs an array of at
        /// least two elements.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        /// <summary>
        /// The second value sits at index 1. This getter also calls RaiseExceptionIfNecessary, so
        /// after a failed or cancelled call, reading alteracoes throws just as Result does rather
        /// than returning partial data.
        /// </summary>
        public DSDetalhesUtentes alteracoes { get { this.RaiseExceptionIfNecessary(); return ((DSDetalhesUtentes)(this.results[1])); } }
    }
    public partial class ActualizaPlanosSaudeUtentesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizaPlanosSaudeUtentesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The result is a bool, unboxed with the same rules as ActualizaMedicosUtentes.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizaSistemasEPlanosSaudeUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizaSistemasEPlanosSaudeUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This combined systems-and-plans update returns a DSDetalhesUtentes DataSet. The separate
        /// ActualizaSistemasSaudeUtentes and ActualizaPlanosSaudeUtentes args each return only a
        /// bool.
        /// </summary>
        public DSDetalhesUtentes Result { get { this.RaiseExceptionIfNecessary(); return ((DSDetalhesUtentes)(this.results[0])); } }
    }
    public partial class ActualizaSistemasSaudeUtentesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizaSistemasSaudeUtentesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The result is a bool. A subscriber should check Error and Cancelled first, or be ready
        /// for the exceptions the getter throws.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizaUtentesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizaUtentesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// ActualizaUtentes returns a bool. Its neighbour ActualizaUtentesDevolveDadosAtualizados
        /// returns a DSDetalhesUtentes instead.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizaUtentesDevolveDadosAtualizadosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizaUtentesDevolveDadosAtualizadosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The cast checks only the object's type, not which tables or rows the DataSet holds.
        /// </summary>
        public DSDetalhesUtentes Result { get { this.RaiseExceptionIfNecessary(); return ((DSDetalhesUtentes)(this.results[0])); } }
    }
    public partial class ActualizarCaracteristicasUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarCaracteristicasUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This DSDetalhesUtentes result is read the same way as the other updates that return the
        /// DataSet.
        /// </summary>
        public DSDetalhesUtentes Result { get { this.RaiseExceptionIfNecessary(); return ((DSDetalhesUtentes)(this.results[0])); } }
    }
    public partial class ActualizarCategoriasCartaConducaoUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarCategoriasCartaConducaoUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The result is a bool. A boxed value of any other type in results[0] throws
        /// InvalidCastException on unboxing.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class AtualizaPwdUtentePortalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal AtualizaPwdUtentePortalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This bool getter also starts with RaiseExceptionIfNecessary. A cancelled call therefore
        /// throws InvalidOperationException here instead of reporting false.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class DevolveCategoriasCartaConducaoUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolveCategoriasCartaConducaoUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The result is DSDetalhesUtentes, the same type that
        /// ActualizarCategoriasCartaConducaoUtente sends back only as a bool.
        /// </summary>
        public DSDetalhesUtentes Result { get { this.RaiseExceptionIfNecessary(); return ((DSDetalhesUtentes)(this.results[0])); } }
    }
    public partial class DevolveDadosCabecalhoUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolveDadosCabecalhoUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// DadosUtente is its own class rather than one of the DataSets. It is cast as a plain
        /// reference, so a null result stays null.
        /// </summary>
        public DadosUtente Result { get { this.RaiseExceptionIfNecessary(); return ((DadosUtente)(this.results[0])); } }
    }
    public partial class DevolveDadosUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolveDadosUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The result is typed as the general System.Data.DataSet. A typed subclass such as
        /// DSDetalhesUtentes in the slot still passes, because a cast to a base class accepts
        /// derived instances.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    public partial class DevolveDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolveDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The DSDetalhesUtentes result is read without further checks.
        /// </summary>
        public DSDetalhesUtentes Result { get { this.RaiseExceptionIfNecessary(); return ((DSDetalhesUtentes)(this.results[0])); } }
    }
    public partial class DevolveDsDetalhesUtentesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolveDsDetalhesUtentesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The same DSDetalhesUtentes type is returned by a separate args class, one per operation.
        /// </summary>
        public DSDetalhesUtentes Result { get { this.RaiseExceptionIfNecessary(); return ((DSDetalhesUtentes)(this.results[0])); } }
    }
    public partial class DevolveDsSegurosUtentesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolveDsSegurosUtentesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The cast target is DSSegurosUtentes, not DSDetalhesUtentes. Its update counterpart at
        /// the top of the file returns UpdatePatientHealthInsuranceResult rather than this DataSet.
        /// </summary>
        public DSSegurosUtentes Result { get { this.RaiseExceptionIfNecessary(); return ((DSSegurosUtentes)(this.results[0])); } }
    }
    public partial class DevolveOrganizacaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolveOrganizacaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// DevolveOrganizacao also yields DSDetalhesUtentes.
        /// </summary>
        public DSDetalhesUtentes Result { get { this.RaiseExceptionIfNecessary(); return ((DSDetalhesUtentes)(this.results[0])); } }
    }
    public partial class DevolveOutrosDocumentosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolveOutrosDocumentosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// DSDocsUtentes is a DataSet type of its own, so a DSDetalhesUtentes in this slot would
        /// throw InvalidCastException.
        /// </summary>
        public DSDocsUtentes Result { get { this.RaiseExceptionIfNecessary(); return ((DSDocsUtentes)(this.results[0])); } }
    }
    public partial class DevolvePlanosSaudeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolvePlanosSaudeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This is the same DSDetalhesUtentes result as DevolvePlanosSaudeOrganizacao below.
        /// </summary>
        public DSDetalhesUtentes Result { get { this.RaiseExceptionIfNecessary(); return ((DSDetalhesUtentes)(this.results[0])); } }
    }
    public partial class DevolvePlanosSaudeOrganizacaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolvePlanosSaudeOrganizacaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public DSDetalhesUtentes Result { get { this.RaiseExceptionIfNecessary(); return ((DSDetalhesUtentes)(this.results[0])); } }
    }
    public partial class GetAllPatientContactsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetAllPatientContactsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Arrays cast like other references, so a null slot yields null. A subscriber should
        /// handle a null PatientContact[] separately from an empty array.
        /// </summary>
        public PatientContact[] Result { get { this.RaiseExceptionIfNecessary(); return ((PatientContact[])(this.results[0])); } }
    }
    public partial class GetAllPatientContactsByGuidCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetAllPatientContactsByGuidCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This is the same PatientContact[] result as GetAllPatientContacts, carried under a
        /// separate args type.
        /// </summary>
        public PatientContact[] Result { get { this.RaiseExceptionIfNecessary(); return ((PatientContact[])(this.results[0])); } }
    }
    public partial class GetLastBiometricsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetLastBiometricsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// PatientBiometrics is a reference type, so null passes through.
        /// </summary>
        public PatientBiometrics Result { get { this.RaiseExceptionIfNecessary(); return ((PatientBiometrics)(this.results[0])); } }
    }
    public partial class GetLastProcessNumberCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetLastProcessNumberCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Unboxing to long requires an exact match. A boxed int such as 42 in results[0] throws
        /// InvalidCastException here, even though int converts to long implicitly elsewhere; only a
        /// boxed long passes.
        /// </summary>
        public long Result { get { this.RaiseExceptionIfNecessary(); return ((long)(this.results[0])); } }
    }
    public partial class GetPatientExemptionDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPatientExemptionDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// PatientExemptionData is a class, so null passes through.
        /// </summary>
        public PatientExemptionData Result { get { this.RaiseExceptionIfNecessary(); return ((PatientExemptionData)(this.results[0])); } }
    }
    public partial class GetPatientHealthPlansCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPatientHealthPlansCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The result is an untyped DataSet, like DevolveDadosUtente. Any DataSet subclass passes
        /// the cast.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    public partial class GetPatientHealthSystemsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPatientHealthSystemsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The result is SistemasSaudeUtente rather than a DataSet. Compare
        /// ObterSistemasSaudeUtente, which returns DSDetalhesUtentes.
        /// </summary>
        public SistemasSaudeUtente Result { get { this.RaiseExceptionIfNecessary(); return ((SistemasSaudeUtente)(this.results[0])); } }
    }
    public partial class GetPatientMainContactsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPatientMainContactsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The result is a PatientMainContacts object, the same type as the ByGuid variant below.
        /// </summary>
        public PatientMainContacts Result { get { this.RaiseExceptionIfNecessary(); return ((PatientMainContacts)(this.results[0])); } }
    }
    public partial class GetPatientMainContactsByGuidCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPatientMainContactsByGuidCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This is the ByGuid counterpart of the class above, with an identical result type.
        /// </summary>
        public PatientMainContacts Result { get { this.RaiseExceptionIfNecessary(); return ((PatientMainContacts)(this.results[0])); } }
    }
    public partial class GetPatientPhotoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPatientPhotoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The byte array is returned as the same object held in results, not a copy. Changes a
        /// subscriber makes to it are seen by anyone else reading Result from these args.
        /// </summary>
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
    }
    public partial class GetPkCompanyPatientCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPkCompanyPatientCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The cast to object changes nothing. Whatever sits in results[0], whether a boxed value
        /// or null, is returned as is, and the subscriber has to cast it to the type it expects.
        /// </summary>
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }
    public partial class GetPkDefaultEntityCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPkDefaultEntityCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This unboxes an int. A null slot throws NullReferenceException, but only after
        /// RaiseExceptionIfNecessary has already thrown for a failed or cancelled call.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class GetPkHealthPlanByPatientCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPkHealthPlanByPatientCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// System.Guid is a struct, so the cast unboxes. A null slot throws rather than yielding
        /// Guid.Empty.
        /// </summary>
        public System.Guid Result { get { this.RaiseExceptionIfNecessary(); return ((System.Guid)(this.results[0])); } }
    }
    public partial class GetPkPatientHealthPlanByEntityCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPkPatientHealthPlanByEntityCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Result reads index 0 and pkHealthPlan reads index 1, so the array needs at least two
        /// elements.
        /// </summary>
        public System.Guid Result { get { this.RaiseExceptionIfNecessary(); return ((System.Guid)(this.results[0])); } }
        /// <summary>
        /// This is the second Guid, at index 1. Reading both values runs RaiseExceptionIfNecessary
        /// twice, once in each getter.
        /// </summary>
        public System.Guid pkHealthPlan { get { this.RaiseExceptionIfNecessary(); return ((System.Guid)(this.results[1])); } }
    }
    public partial class GetProfissionaisUtentesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetProfissionaisUtentesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The result type is DTMedicosUtentesDataTable, a table type nested inside
        /// DSDetalhesUtentes, rather than a whole DataSet. A DataTable of any other class in the
        /// slot throws InvalidCastException.
        /// </summary>
        public DSDetalhesUtentes.DTMedicosUtentesDataTable Result { get { this.RaiseExceptionIfNecessary(); return ((DSDetalhesUtentes.DTMedicosUtentesDataTable)(this.results[0])); } }
    }
    public partial class GetTypeFieldSearchPatientCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetTypeFieldSearchPatientCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This unboxes an int, with the same null and type rules as GetPkDefaultEntity.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class GetUltimoNPCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetUltimoNPCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This is a long again, as for GetLastProcessNumber: only a boxed long unboxes, and a
        /// boxed int throws.
        /// </summary>
        public long Result { get { this.RaiseExceptionIfNecessary(); return ((long)(this.results[0])); } }
    }
    public partial class InserirRegistoHistoricoAtualizacaoUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal InserirRegistoHistoricoAtualizacaoUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The result is a bool, unboxed after the usual error and cancellation check.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class IsPatientRecordValidatedCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal IsPatientRecordValidatedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The result is a bool. This read-only check pairs with SetPatientRecordValidation further
        /// down, which also returns a bool.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class LoadSistemasSaudeUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal LoadSistemasSaudeUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// FinancialEntity[] is an array, so null passes through as null.
        /// </summary>
        public FinancialEntity[] Result { get { this.RaiseExceptionIfNecessary(); return ((FinancialEntity[])(this.results[0])); } }
    }
    public partial class ObterDSDetalhesUtentesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSDetalhesUtentesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The result is DSDetalhesUtentes, the most common result type in this file.
        /// </summary>
        public DSDetalhesUtentes Result { get { this.RaiseExceptionIfNecessary(); return ((DSDetalhesUtentes)(this.results[0])); } }
    }
    public partial class ObterDadosFamiliaNovoUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDadosFamiliaNovoUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// DSDadosFamiliaNovoUtente is its own DataSet type, distinct from DSDetalhesUtentes.
        /// </summary>
        public DSDadosFamiliaNovoUtente Result { get { this.RaiseExceptionIfNecessary(); return ((DSDadosFamiliaNovoUtente)(this.results[0])); } }
    }
    public partial class ObterIdUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterIdUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This unboxes an int, so a null slot throws NullReferenceException.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class ObterListaMedicosAssistentesUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterListaMedicosAssistentesUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// DSMedicosUtente is a DataSet type separate from DSDetalhesUtentes and from the nested
        /// table that GetProfissionaisUtentes returns.
        /// </summary>
        public DSMedicosUtente Result { get { this.RaiseExceptionIfNecessary(); return ((DSMedicosUtente)(this.results[0])); } }
    }
    public partial class ObterPlanosSaudeUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterPlanosSaudeUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The result is DSDetalhesUtentes.
        /// </summary>
        public DSDetalhesUtentes Result { get { this.RaiseExceptionIfNecessary(); return ((DSDetalhesUtentes)(this.results[0])); } }
    }
    public partial class ObterSexoUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterSexoUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Unboxing to Nullable&lt;bool&gt; accepts null: a null slot gives a Result with HasValue
        /// false, and a boxed true gives true. Only a boxed value that is not a bool throws.
        /// </summary>
        public System.Nullable<bool> Result { get { this.RaiseExceptionIfNecessary(); return ((System.Nullable<bool>)(this.results[0])); } }
    }
    public partial class ObterSistemasSaudeUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterSistemasSaudeUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This is DSDetalhesUtentes, unlike GetPatientHealthSystems, which returns
        /// SistemasSaudeUtente.
        /// </summary>
        public DSDetalhesUtentes Result { get { this.RaiseExceptionIfNecessary(); return ((DSDetalhesUtentes)(this.results[0])); } }
    }
    public partial class ProcessarConciliacaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ProcessarConciliacaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The result is a bool.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class SavePatientMainContactsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SavePatientMainContactsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Each of the four Save args classes returns a bool read from index 0.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class SavePatientMainEmailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SavePatientMainEmailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class SavePatientMainMobilePhoneAndMainEmailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SavePatientMainMobilePhoneAndMainEmailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This is a bool result, the same as SavePatientMobilePhoneAndMainEmail, though under a
        /// different args type.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class SavePatientMobilePhoneAndMainEmailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SavePatientMobilePhoneAndMainEmailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class SetPatientRecordValidationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SetPatientRecordValidationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The result is a bool.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ValidaCEPExistenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ValidaCEPExistenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The result is a bool. As everywhere here, a cancelled call throws on Result instead of
        /// returning false.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ValidaPermissaoAlteracaoDadosUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ValidaPermissaoAlteracaoDadosUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The result is a bool.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class VerificaExistenciaUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal VerificaExistenciaUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The result is a bool.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class VerificaNPCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal VerificaNPCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The result is a bool.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class VerificaNumeroUtentesFamiliaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal VerificaNumeroUtentesFamiliaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The result is an int, not a bool, unlike the Verifica checks around it; a null slot
        /// throws when unboxed.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class VerificaRepeticaoNIFUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal VerificaRepeticaoNIFUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Result is at index 0. This class and the repetition checks that carry string details
        /// need results to hold at least three elements.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        /// <summary>
        /// np sits at index 1, after the bool.
        /// </summary>
        public string np { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
        /// <summary>
        /// nome sits at index 2. String casts accept null, and each getter runs
        /// RaiseExceptionIfNecessary on its own.
        /// </summary>
        public string nome { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[2])); } }
    }
    public partial class VerificaRepeticaoNpUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal VerificaRepeticaoNpUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This variant has only the bool Result, with no extra slots read.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class VerificaRepeticaoNumIdentificacaoUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal VerificaRepeticaoNumIdentificacaoUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        /// <summary>
        /// This uses the same layout as the NIF args above: np at index 1 and nome at index 2.
        /// </summary>
        public string np { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
        /// <summary>
        /// nome is a string from index 2, so null passes through.
        /// </summary>
        public string nome { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[2])); } }
    }
    public partial class VerificaRepeticaoNumNacionalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal VerificaRepeticaoNumNacionalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        /// <summary>
        /// Here index 1 holds a DataSet, dadosUtente, rather than the np and nome strings of the
        /// neighbouring checks.
        /// </summary>
        public System.Data.DataSet dadosUtente { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[1])); } }
    }
    public partial class VerificaRepeticaoNumNacionalUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal VerificaRepeticaoNumNacionalUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        /// <summary>
        /// np is at index 1, the same layout as VerificaRepeticaoNIFUtente.
        /// </summary>
        public string np { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
        /// <summary>
        /// nome is at index 2.
        /// </summary>
        public string nome { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[2])); } }
    }
    public partial class VerificaRepeticaoNumTrabalhadorCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal VerificaRepeticaoNumTrabalhadorCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The result is the bool at index 0. The two getters below read indexes 1 and 2.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        /// <summary>
        /// DateTime is a struct, so a null at index 1 throws NullReferenceException when unboxed.
        /// </summary>
        public System.DateTime nascimento { get { this.RaiseExceptionIfNecessary(); return ((System.DateTime)(this.results[1])); } }
        /// <summary>
        /// nome at index 2 is a string and may come back as null.
        /// </summary>
        public string nome { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[2])); } }
    }
}
