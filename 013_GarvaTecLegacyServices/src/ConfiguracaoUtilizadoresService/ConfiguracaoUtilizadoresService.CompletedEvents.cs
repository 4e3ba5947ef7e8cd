// wsdl.exe-style completed-event handlers and event args that the ConfiguracaoUtilizadoresServiceWse proxy names, written from its calls.
namespace GarvaTec.LegacyServices.ConfiguracaoUtilizadoresService
{
    public partial class AlterarPwdUtilizadorCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The response parts are stored, but this class defines no property over them, so handlers
        /// get only Error, Cancelled and UserState from the base class.
        /// </summary>
        private object[] results;
        /// <summary>
        /// The constructor passes exception, cancelled and userState to AsyncCompletedEventArgs and
        /// keeps results by reference.
        /// </summary>
        internal AlterarPwdUtilizadorCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class AtualizarHistoricoPasswordsUtilizadorCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Index 0 holds the operation's bool return value.
        /// </summary>
        private object[] results;
        internal AtualizarHistoricoPasswordsUtilizadorCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This is the only Result getter in this file: it calls RaiseExceptionIfNecessary, which
        /// throws TargetInvocationException around Error on failure and InvalidOperationException
        /// on cancel, then unboxes results[0]; a null there throws NullReferenceException.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class AtualizarMostrarAlertasAncoradosUtilizadorCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Same pattern as the other getter-less args: results is stored but no member here reads
        /// it.
        /// </summary>
        private object[] results;
        internal AtualizarMostrarAlertasAncoradosUtilizadorCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class DevolveDadosCabecalhoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Because no member reads results, this class fixes none of its element types, and a
        /// handler has no public way to reach them from this class.
        /// </summary>
        private object[] results;
        internal DevolveDadosCabecalhoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class ExisteUtilizadorGestorSistemaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Checking Cancelled and Error is all the completion handling these args offer, and
        /// neither throws on read.
        /// </summary>
        private object[] results;
        internal ExisteUtilizadorGestorSistemaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class GetUserPreferencePropertiesValuesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Internal constructor: only code in this assembly creates these args, so outside callers
        /// only receive them.
        /// </summary>
        private object[] results;
        internal GetUserPreferencePropertiesValuesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class GetUserPreferencePropertyValueCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// A null results array is accepted without a check, since nothing here dereferences it.
        /// </summary>
        internal GetUserPreferencePropertyValueCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class ObterCargosPessoaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterCargosPessoaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class ObterIdPessoaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Each args class is a distinct type per operation even where the bodies match, so each
        /// handler is typed to one operation.
        /// </summary>
        private object[] results;
        internal ObterIdPessoaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class ObterNomeOrganizacaoPessoaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Deriving from AsyncCompletedEventArgs lets these args pass through event-based async
        /// code that expects that base type.
        /// </summary>
        internal ObterNomeOrganizacaoPessoaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class ObterNumAcordosComOrganizacoesConvencionadasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// UserState returns the userState given to the constructor unchanged, which lets
        /// overlapping calls be matched to their completions.
        /// </summary>
        private object[] results;
        internal ObterNumAcordosComOrganizacoesConvencionadasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class ObterPatologiasFrequentesUtilizadorCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterPatologiasFrequentesUtilizadorCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class ObterPerfisAcessiveisCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Error returns the exception passed to the constructor and Cancelled returns the flag,
        /// and both can be read without any check that throws.
        /// </summary>
        private object[] results;
        internal ObterPerfisAcessiveisCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class ObterPkUtilizadorCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterPkUtilizadorCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class ObterSalasEsperaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Partial class, so another declaration in the same namespace and assembly can add members
        /// such as a Result getter without editing this one.
        /// </summary>
        private object[] results;
        internal ObterSalasEsperaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class SetUserPreferencePropertiesValuesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Set operations also get their results stored here, though their return parts are not
        /// exposed either.
        /// </summary>
        internal SetUserPreferencePropertiesValuesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class SetUserPreferencePropertyValueCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Assigned once in the constructor and never changed afterwards.
        /// </summary>
        private object[] results;
        internal SetUserPreferencePropertyValueCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class ValidarRegrasAutenticacaoActiveDirectoryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ValidarRegrasAutenticacaoActiveDirectoryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class ValidarUsernameJaExistenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Same shape as its neighbours: base-class status plus a stored, unread results array.
        /// </summary>
        private object[] results;
        internal ValidarUsernameJaExistenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class VerificaRemocaoUtilizadorCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Last of the getter-less args; like the rest, it lets a completion handler learn only
        /// whether the call failed or was cancelled, not what it returned.
        /// </summary>
        private object[] results;
        internal VerificaRemocaoUtilizadorCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
}
