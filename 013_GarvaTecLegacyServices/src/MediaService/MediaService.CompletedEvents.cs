// wsdl.exe-style completed-event handlers and event args that the MediaServiceWse proxy names, written from its calls.
namespace GarvaTec.LegacyServices.MediaService
{
    /// <summary>
    /// Each delegate in this run takes the sender and the args class of the same operation name. A
    /// handler should check e.Error and e.Cancelled first, because reading a Result-style property
    /// on failed or cancelled args throws instead of returning a value.
    /// </summary>
    public delegate void ActualizarAnotacoesMediaCompletedEventHandler(object sender, ActualizarAnotacoesMediaCompletedEventArgs e);
    public delegate void ActualizarFicheirosAnexosCompletedEventHandler(object sender, ActualizarFicheirosAnexosCompletedEventArgs e);
    public delegate void ActualizarMediaCompletedEventHandler(object sender, ActualizarMediaCompletedEventArgs e);
    public delegate void ActualizarMediaWithFileSessionCompletedEventHandler(object sender, ActualizarMediaWithFileSessionCompletedEventArgs e);
    public delegate void AddNewPatientExternalDocumentMediaCompletedEventHandler(object sender, AddNewPatientExternalDocumentMediaCompletedEventArgs e);
    public delegate void ApagarMediaCompletedEventHandler(object sender, ApagarMediaCompletedEventArgs e);
    /// <summary>
    /// EndFileSession handlers get the plain AsyncCompletedEventArgs, so they carry only Error,
    /// Cancelled and UserState, and there is no result value to read.
    /// </summary>
    public delegate void EndFileSessionCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetAllPosologyImagesCompletedEventHandler(object sender, GetAllPosologyImagesCompletedEventArgs e);
    public delegate void GetMediaOriginalRecordIdCompletedEventHandler(object sender, GetMediaOriginalRecordIdCompletedEventArgs e);
    public delegate void GetNursingInterventionsMediaInformationCompletedEventHandler(object sender, GetNursingInterventionsMediaInformationCompletedEventArgs e);
    public delegate void GetObjectInBlocksCompletedEventHandler(object sender, GetObjectInBlocksCompletedEventArgs e);
    public delegate void GetPosologyImageCompletedEventHandler(object sender, GetPosologyImageCompletedEventArgs e);
    public delegate void ObterDSMediaCompletedEventHandler(object sender, ObterDSMediaCompletedEventArgs e);
    public delegate void ObterDSMediaFamiliaCompletedEventHandler(object sender, ObterDSMediaFamiliaCompletedEventArgs e);
    public delegate void ObterDSMediaFamiliaOptionalMediaCompletedEventHandler(object sender, ObterDSMediaFamiliaOptionalMediaCompletedEventArgs e);
    public delegate void ObterDSMediaIndividualCompletedEventHandler(object sender, ObterDSMediaIndividualCompletedEventArgs e);
    public delegate void ObterDSMediaIndividualMediaOptionalCompletedEventHandler(object sender, ObterDSMediaIndividualMediaOptionalCompletedEventArgs e);
    public delegate void ObterDSMediaIndividualMiniaturaCompletedEventHandler(object sender, ObterDSMediaIndividualMiniaturaCompletedEventArgs e);
    public delegate void ObterDSMediaIndividualMiniaturaOptionalMediaCompletedEventHandler(object sender, ObterDSMediaIndividualMiniaturaOptionalMediaCompletedEventArgs e);
    public delegate void ObterDSMediaMiniaturaCompletedEventHandler(object sender, ObterDSMediaMiniaturaCompletedEventArgs e);
    public delegate void ObterDSMediaOptionalMediaCompletedEventHandler(object sender, ObterDSMediaOptionalMediaCompletedEventArgs e);
    public delegate void ObterDSMediaSOAPCompletedEventHandler(object sender, ObterDSMediaSOAPCompletedEventArgs e);
    public delegate void ObterDSMediaUtenteRegistoOrigemCompletedEventHandler(object sender, ObterDSMediaUtenteRegistoOrigemCompletedEventArgs e);
    public delegate void ObterDSMediaUtenteRegistoOrigemMediaOptionalCompletedEventHandler(object sender, ObterDSMediaUtenteRegistoOrigemMediaOptionalCompletedEventArgs e);
    public delegate void ObterFicheirosAnexosMensagemCompletedEventHandler(object sender, ObterFicheirosAnexosMensagemCompletedEventArgs e);
    public delegate void ObterFicheirosAnexosTarefaCompletedEventHandler(object sender, ObterFicheirosAnexosTarefaCompletedEventArgs e);
    public delegate void PlaceImagesReferencesOnDBCompletedEventHandler(object sender, PlaceImagesReferencesOnDBCompletedEventArgs e);
    /// <summary>
    /// Same shape as EndFileSession: SavePosologyImage completion reports only error, cancellation
    /// and user state, with no typed args class.
    /// </summary>
    public delegate void SavePosologyImageCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void SendObjectInBlocksCompletedEventHandler(object sender, SendObjectInBlocksCompletedEventArgs e);
    public delegate void SetTransfersParamsCompletedEventHandler(object sender, SetTransfersParamsCompletedEventArgs e);
    /// <summary>
    /// UpdateMediaOriginalRecordId also completes with bare AsyncCompletedEventArgs, so nothing
    /// comes back but the outcome.
    /// </summary>
    public delegate void UpdateMediaOriginalRecordIdCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public partial class ActualizarAnotacoesMediaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Raw result slots for the call, kept as given and never copied or checked on arrival.
        /// Slot 0 is read as the operation's return value.
        /// </summary>
        private object[] results;
        /// <summary>
        /// Internal, so only code in this assembly builds these args. The exception, cancelled flag
        /// and userState go to AsyncCompletedEventArgs, which exposes them as Error, Cancelled and
        /// UserState. The results array is stored as is, so a null or short array fails only later,
        /// when Result is read.
        /// </summary>
        internal ActualizarAnotacoesMediaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// RaiseExceptionIfNecessary runs first. With Error set it throws a
        /// TargetInvocationException wrapping that error, and with Cancelled true it throws
        /// InvalidOperationException, so results is touched only after a clean completion. The
        /// (int) cast then unboxes slot 0: a boxed 5 gives 5, a null slot throws
        /// NullReferenceException and a boxed long throws InvalidCastException.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class ActualizarFicheirosAnexosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarFicheirosAnexosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Same guard, then unboxing to bool: {true} gives true and {null} throws
        /// NullReferenceException. A clean completion with an empty array throws
        /// IndexOutOfRangeException.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarMediaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Each read of Result repeats the check and the unboxing and caches nothing, so reading it
        /// twice on a failed call throws twice.
        /// </summary>
        internal ActualizarMediaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarMediaWithFileSessionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarMediaWithFileSessionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class AddNewPatientExternalDocumentMediaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal AddNewPatientExternalDocumentMediaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A boxed false in slot 0 is returned as false like any other value. Nothing here
        /// separates a false result from a failed call; that distinction lives only in Error.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ApagarMediaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ApagarMediaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// ApagarMedia yields an int where the Actualizar calls above yield bool. The value is
        /// whatever sits in slot 0, unboxed after the error and cancel checks.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class GetAllPosologyImagesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetAllPosologyImagesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast: a null slot 0 comes back as null instead of throwing, so a handler must
        /// null-check the DSPosologyImage. A slot holding another type throws InvalidCastException.
        /// </summary>
        public DSPosologyImage Result { get { this.RaiseExceptionIfNecessary(); return ((DSPosologyImage)(this.results[0])); } }
    }
    public partial class GetMediaOriginalRecordIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetMediaOriginalRecordIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Guid is a value type, so a null slot throws NullReferenceException on unboxing rather
        /// than yielding Guid.Empty. A boxed Guid comes back unchanged.
        /// </summary>
        public System.Guid Result { get { this.RaiseExceptionIfNecessary(); return ((System.Guid)(this.results[0])); } }
    }
    public partial class GetNursingInterventionsMediaInformationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetNursingInterventionsMediaInformationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The array is returned as stored, not copied, so a handler that changes its elements
        /// changes what every other reader of these args sees. A null slot passes through as null.
        /// </summary>
        public NursingInterventionMedia[] Result { get { this.RaiseExceptionIfNecessary(); return ((NursingInterventionMedia[])(this.results[0])); } }
    }
    public partial class GetObjectInBlocksCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetObjectInBlocksCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The only args here that read two slots: slot 0 as a TransferResult and slot 1 as a
        /// TransferMessage. With a one-element array Result still works, while transferMessage
        /// throws IndexOutOfRangeException.
        /// </summary>
        public TransferResult Result { get { this.RaiseExceptionIfNecessary(); return ((TransferResult)(this.results[0])); } }
        /// <summary>
        /// Runs the same error and cancel check as Result, so either property throws on a failed
        /// call. It reads results[1] whether or not Result was read.
        /// </summary>
        public TransferMessage transferMessage { get { this.RaiseExceptionIfNecessary(); return ((TransferMessage)(this.results[1])); } }
    }
    public partial class GetPosologyImageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPosologyImageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The cast to object changes nothing: slot 0 is handed back whatever its runtime type, and
        /// null stays null, so callers must do their own type test.
        /// </summary>
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
    }
    public partial class ObterDSMediaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSMediaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// DSMedia reference cast, shared by every ObterDSMedia args class below. Null comes back
        /// as null, and a slot that is not a DSMedia throws InvalidCastException.
        /// </summary>
        public DSMedia Result { get { this.RaiseExceptionIfNecessary(); return ((DSMedia)(this.results[0])); } }
    }
    public partial class ObterDSMediaFamiliaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSMediaFamiliaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public DSMedia Result { get { this.RaiseExceptionIfNecessary(); return ((DSMedia)(this.results[0])); } }
    }
    public partial class ObterDSMediaFamiliaOptionalMediaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSMediaFamiliaOptionalMediaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public DSMedia Result { get { this.RaiseExceptionIfNecessary(); return ((DSMedia)(this.results[0])); } }
    }
    public partial class ObterDSMediaIndividualCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSMediaIndividualCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Same read as the other DSMedia results. The DataSet handed back is the very object in
        /// slot 0, so changes a handler makes are seen by later readers of these args.
        /// </summary>
        public DSMedia Result { get { this.RaiseExceptionIfNecessary(); return ((DSMedia)(this.results[0])); } }
    }
    public partial class ObterDSMediaIndividualMediaOptionalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSMediaIndividualMediaOptionalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public DSMedia Result { get { this.RaiseExceptionIfNecessary(); return ((DSMedia)(this.results[0])); } }
    }
    public partial class ObterDSMediaIndividualMiniaturaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSMediaIndividualMiniaturaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public DSMedia Result { get { this.RaiseExceptionIfNecessary(); return ((DSMedia)(this.results[0])); } }
    }
    public partial class ObterDSMediaIndividualMiniaturaOptionalMediaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSMediaIndividualMiniaturaOptionalMediaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public DSMedia Result { get { this.RaiseExceptionIfNecessary(); return ((DSMedia)(this.results[0])); } }
    }
    public partial class ObterDSMediaMiniaturaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSMediaMiniaturaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public DSMedia Result { get { this.RaiseExceptionIfNecessary(); return ((DSMedia)(this.results[0])); } }
    }
    public partial class ObterDSMediaOptionalMediaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSMediaOptionalMediaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public DSMedia Result { get { this.RaiseExceptionIfNecessary(); return ((DSMedia)(this.results[0])); } }
    }
    public partial class ObterDSMediaSOAPCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSMediaSOAPCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The SOAP-named variant reads slot 0 exactly as the others do; no extra unpacking happens
        /// here.
        /// </summary>
        public DSMedia Result { get { this.RaiseExceptionIfNecessary(); return ((DSMedia)(this.results[0])); } }
    }
    public partial class ObterDSMediaUtenteRegistoOrigemCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSMediaUtenteRegistoOrigemCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public DSMedia Result { get { this.RaiseExceptionIfNecessary(); return ((DSMedia)(this.results[0])); } }
    }
    public partial class ObterDSMediaUtenteRegistoOrigemMediaOptionalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSMediaUtenteRegistoOrigemMediaOptionalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public DSMedia Result { get { this.RaiseExceptionIfNecessary(); return ((DSMedia)(this.results[0])); } }
    }
    public partial class ObterFicheirosAnexosMensagemCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterFicheirosAnexosMensagemCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// DSAnexos derives from DataSet, so this cast succeeds only when slot 0 is a DSAnexos or a
        /// subclass of it. A plain DataSet in the slot throws InvalidCastException.
        /// </summary>
        public DSAnexos Result { get { this.RaiseExceptionIfNecessary(); return ((DSAnexos)(this.results[0])); } }
    }
    public partial class ObterFicheirosAnexosTarefaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterFicheirosAnexosTarefaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Same DSAnexos read as the message variant; null passes through for a handler to check.
        /// </summary>
        public DSAnexos Result { get { this.RaiseExceptionIfNecessary(); return ((DSAnexos)(this.results[0])); } }
    }
    public partial class PlaceImagesReferencesOnDBCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal PlaceImagesReferencesOnDBCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// String result: null passes through, and an empty string is returned as is with no check.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    public partial class SendObjectInBlocksCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SendObjectInBlocksCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reads only slot 0. Unlike GetObjectInBlocks, no TransferMessage is read here, so a
        /// one-element array is enough.
        /// </summary>
        public TransferResult Result { get { this.RaiseExceptionIfNecessary(); return ((TransferResult)(this.results[0])); } }
    }
    public partial class SetTransfersParamsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SetTransfersParamsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// No Result property. The TransferMessage sits in slot 0, so a handler reads
        /// e.transferMessage, which also throws on error or cancellation.
        /// </summary>
        public TransferMessage transferMessage { get { this.RaiseExceptionIfNecessary(); return ((TransferMessage)(this.results[0])); } }
    }
}
