// wsdl.exe-style completed-event handlers and event args that the ComunicacoesServiceWse proxy names, written from its calls.
namespace GarvaTec.LegacyServices.ComunicacoesService
{
    /// <summary>
    /// Each handler gets the proxy as sender and this operation's args; subscribers should check
    /// Error and Cancelled before reading Result, because the getter rethrows on failure.
    /// </summary>
    public delegate void ActualizarDSAgendasAbrangidasCompletedEventHandler(object sender, ActualizarDSAgendasAbrangidasCompletedEventArgs e);
    /// <summary>
    /// A handler must match this signature exactly; the args type is the operation-specific class
    /// below, not AsyncCompletedEventArgs.
    /// </summary>
    public delegate void ActualizarDSConfiguracaoEnviosCompletedEventHandler(object sender, ActualizarDSConfiguracaoEnviosCompletedEventArgs e);
    public delegate void ActualizarDSMensagensPorEnviarCompletedEventHandler(object sender, ActualizarDSMensagensPorEnviarCompletedEventArgs e);
    public delegate void ActualizarDSMomentosEnvioCompletedEventHandler(object sender, ActualizarDSMomentosEnvioCompletedEventArgs e);
    public partial class ActualizarDSAgendasAbrangidasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The response parts as the proxy passed them, with index 0 being the operation's return
        /// value; the array is stored by reference and not copied.
        /// </summary>
        private object[] results;
        /// <summary>
        /// Internal, so only this assembly builds the args; exception, cancelled and userState pass
        /// to AsyncCompletedEventArgs, which exposes them as Error, Cancelled and UserState.
        /// </summary>
        internal ActualizarDSAgendasAbrangidasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// RaiseExceptionIfNecessary runs first: a failed call throws TargetInvocationException
        /// wrapping Error and a cancelled one throws InvalidOperationException, so results is read
        /// only after success.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class ActualizarDSConfiguracaoEnviosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarDSConfiguracaoEnviosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Unboxing to int needs exactly a boxed int; a boxed long or short in results[0] would
        /// throw InvalidCastException.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class ActualizarDSMensagensPorEnviarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarDSMensagensPorEnviarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// For a bool result, a null results[0] makes the unboxing throw NullReferenceException
        /// rather than yield false.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarDSMomentosEnvioCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarDSMomentosEnvioCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Same int unboxing as the other ActualizarDS args; the value is read from results on
        /// every access, so each read reruns the error check.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class DeleteRelatedMessagesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Like every args class in this file, the results array is set once in the constructor and
        /// never replaced.
        /// </summary>
        private object[] results;
        internal DeleteRelatedMessagesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Example: a successful call whose response holds true yields Result true, while a
        /// cancelled call throws on the same read.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class EnviarNotificacaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal EnviarNotificacaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// UserState returns the userState given to the constructor, which lets a caller match this
        /// completion to the call that started it.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ObterDSAgendasAbrangidasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSAgendasAbrangidasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A DataSet result is a reference cast, so a null results[0] comes back as null instead of
        /// throwing; callers must null-check it even after a successful call.
        /// </summary>
        public DSAgendasAbrangidas Result { get { this.RaiseExceptionIfNecessary(); return ((DSAgendasAbrangidas)(this.results[0])); } }
    }
    public partial class ObterDSAgendasAbrangidasPorRegraAgendaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSAgendasAbrangidasPorRegraAgendaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Shares its Result type with ObterDSAgendasAbrangidasCompletedEventArgs, though the two
        /// are distinct classes for distinct operations.
        /// </summary>
        public DSAgendasAbrangidas Result { get { this.RaiseExceptionIfNecessary(); return ((DSAgendasAbrangidas)(this.results[0])); } }
    }
    public partial class ObterDSConfiguracaoEnviosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSConfiguracaoEnviosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The cast throws InvalidCastException if results[0] holds a DataSet of another type, such
        /// as a plain System.Data.DataSet.
        /// </summary>
        public DSConfiguracaoEnvios Result { get { this.RaiseExceptionIfNecessary(); return ((DSConfiguracaoEnvios)(this.results[0])); } }
    }
    public partial class ObterDSInfoCodigosPersonalizacaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSInfoCodigosPersonalizacaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This is a reference cast like the other DataSet results: null passes through and a wrong
        /// type throws.
        /// </summary>
        public DSInfoCodigosPersonalizacao Result { get { this.RaiseExceptionIfNecessary(); return ((DSInfoCodigosPersonalizacao)(this.results[0])); } }
    }
    public partial class ObterDSMensagensEnviadasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSMensagensEnviadasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The value is read from index 0 like the other single-result args, and any extra parts in
        /// results are ignored.
        /// </summary>
        public DSMensagensEnviadas Result { get { this.RaiseExceptionIfNecessary(); return ((DSMensagensEnviadas)(this.results[0])); } }
    }
    public partial class ObterDSMensagensEnviadasFiltradoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSMensagensEnviadasFiltradoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Three operations deliver DSMensagensEnviadas, and each keeps its own args class so a
        /// handler knows which call completed.
        /// </summary>
        public DSMensagensEnviadas Result { get { this.RaiseExceptionIfNecessary(); return ((DSMensagensEnviadas)(this.results[0])); } }
    }
    public partial class ObterDSMensagensEnviadasUtenteTipoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSMensagensEnviadasUtenteTipoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public DSMensagensEnviadas Result { get { this.RaiseExceptionIfNecessary(); return ((DSMensagensEnviadas)(this.results[0])); } }
    }
    public partial class ObterDSMensagensPorEnviarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSMensagensPorEnviarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public DSMensagensPorEnviar Result { get { this.RaiseExceptionIfNecessary(); return ((DSMensagensPorEnviar)(this.results[0])); } }
    }
    public partial class ObterDSMomentosEnvioCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSMomentosEnvioCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The returned DataSet is handed out as is, so changes the caller makes affect the same
        /// object that results holds.
        /// </summary>
        public DSMomentosEnvio Result { get { this.RaiseExceptionIfNecessary(); return ((DSMomentosEnvio)(this.results[0])); } }
    }
    public partial class ProcessaMensagemEnvioResultadoExameMTCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Here results holds two parts, not one.
        /// </summary>
        private object[] results;
        internal ProcessaMensagemEnvioResultadoExameMTCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// msg_mail reads index 0 and msg_sms reads index 1; swapping the indices would swap the
        /// mail and SMS texts and still compile.
        /// </summary>
        public string msg_mail { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
        /// <summary>
        /// Each getter runs the error check on its own, so reading either property after a failed
        /// or cancelled call throws.
        /// </summary>
        public string msg_sms { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class SendEmailMessageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SendEmailMessageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Error, Cancelled and UserState can be read without throwing; only Result rethrows a
        /// failure.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class SendEmailMessageWithIssuedDocumentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SendEmailMessageWithIssuedDocumentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Same bool pattern as SendEmailMessage; the two args classes differ only in name and in
        /// the operation that raises them.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class SendMessageToPatientsGroupCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SendMessageToPatientsGroupCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class SendSmsMessageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SendSmsMessageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// On success, results[0] must hold a boxed bool, and any other type throws
        /// InvalidCastException.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
}
