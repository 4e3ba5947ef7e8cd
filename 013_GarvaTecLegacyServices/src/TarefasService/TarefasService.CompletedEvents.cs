// wsdl.exe-style completed-event handlers and event args that the TarefasServiceWse proxy names, written from its calls.
namespace GarvaTec.LegacyServices.TarefasService
{
    /// <summary>
    /// Declares a handler delegate for each asynchronous TarefasServiceWse operation and, where the
    /// call yields a value, an args class that holds the raw results array. The array arrives
    /// through the internal constructor together with the error, cancelled flag and userState, and
    /// a handler reads the typed Result from it. Every Result getter first runs
    /// RaiseExceptionIfNecessary and only then unboxes or casts an element of the array, so a
    /// failed or cancelled call surfaces as an exception on read rather than as a default value.
    /// </summary>
    public delegate void ActualizarEstadoTarefaCompletedEventHandler(object sender, ActualizarEstadoTarefaCompletedEventArgs e);
    public delegate void ActualizarEstadoTarefasCompletedEventHandler(object sender, ActualizarEstadoTarefasCompletedEventArgs e);
    public delegate void ApagarNotificacoesEspecificaCompletedEventHandler(object sender, ApagarNotificacoesEspecificaCompletedEventArgs e);
    public delegate void ApagarNotificacoesUtilizadorCompletedEventHandler(object sender, ApagarNotificacoesUtilizadorCompletedEventArgs e);
    public delegate void AtualizaTarefaMarcacaoConsultaPortalCompletedEventHandler(object sender, AtualizaTarefaMarcacaoConsultaPortalCompletedEventArgs e);
    /// <summary>
    /// CancelEmergencyTask, like DesbloqueiaTarefa and UpdateEmergencyTasks, gets the base
    /// AsyncCompletedEventArgs, so its handler sees only Error, Cancelled and UserState and has no
    /// Result; nothing throws for a failure there, so the handler must check Error itself.
    /// </summary>
    public delegate void CancelEmergencyTaskCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CancelarTarefaCompletedEventHandler(object sender, CancelarTarefaCompletedEventArgs e);
    public delegate void DesbloqueiaTarefaCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void EliminarTarefaCompletedEventHandler(object sender, EliminarTarefaCompletedEventArgs e);
    public delegate void ExistemTarefasImportantesCompletedEventHandler(object sender, ExistemTarefasImportantesCompletedEventArgs e);
    public delegate void InicializarEstadoTarefaCompletedEventHandler(object sender, InicializarEstadoTarefaCompletedEventArgs e);
    public delegate void InserirTarefaCompletedEventHandler(object sender, InserirTarefaCompletedEventArgs e);
    public delegate void InserirTarefaReferenciadaSNSCompletedEventHandler(object sender, InserirTarefaReferenciadaSNSCompletedEventArgs e);
    public delegate void InserirTarefaRequisicaoMCDTsUrgenteCompletedEventHandler(object sender, InserirTarefaRequisicaoMCDTsUrgenteCompletedEventArgs e);
    /// <summary>
    /// InsertTask's handler receives a TaskId rather than the Guid that the three Inserir handlers
    /// above receive, so the two kinds of insert calls cannot share one handler.
    /// </summary>
    public delegate void InsertTaskCompletedEventHandler(object sender, InsertTaskCompletedEventArgs e);
    public delegate void MudaEstadoUtilizadorCompletedEventHandler(object sender, MudaEstadoUtilizadorCompletedEventArgs e);
    public delegate void ObterDSTarefasCompletedEventHandler(object sender, ObterDSTarefasCompletedEventArgs e);
    public delegate void ObterDSTarefasDestinosCompletedEventHandler(object sender, ObterDSTarefasDestinosCompletedEventArgs e);
    public delegate void ObterDSTarefasLocaisCompletedEventHandler(object sender, ObterDSTarefasLocaisCompletedEventArgs e);
    /// <summary>
    /// ObterDSTarefasUtilizadores and ObterDSTarefas_Utilizadores differ only by the underscore yet
    /// are separate handler types with different results: an untyped DataSet for the first,
    /// DSTarefas_Utilizadores for the second.
    /// </summary>
    public delegate void ObterDSTarefasUtilizadoresCompletedEventHandler(object sender, ObterDSTarefasUtilizadoresCompletedEventArgs e);
    public delegate void ObterDSTarefas_UtilizadoresCompletedEventHandler(object sender, ObterDSTarefas_UtilizadoresCompletedEventArgs e);
    public delegate void ObterDSTiposTarefasPreDefinidasCompletedEventHandler(object sender, ObterDSTiposTarefasPreDefinidasCompletedEventArgs e);
    public delegate void ObterNumeroTarefasCompletedEventHandler(object sender, ObterNumeroTarefasCompletedEventArgs e);
    public delegate void ObterOwnershipDumaTarefaCompletedEventHandler(object sender, ObterOwnershipDumaTarefaCompletedEventArgs e);
    public delegate void ReactivarTarefaCompletedEventHandler(object sender, ReactivarTarefaCompletedEventArgs e);
    public delegate void RefrescarTarefasCompletedEventHandler(object sender, RefrescarTarefasCompletedEventArgs e);
    public delegate void TaskTransferCompletedEventHandler(object sender, TaskTransferCompletedEventArgs e);
    public delegate void UpdateEmergencyTasksCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void UpdateEstadoAusenteUtilizadorCompletedEventHandler(object sender, UpdateEstadoAusenteUtilizadorCompletedEventArgs e);
    public delegate void UpdateUserTaskDeliveryCompletedEventHandler(object sender, UpdateUserTaskDeliveryCompletedEventArgs e);
    public delegate void UpdateUserTaskObservationCompletedEventHandler(object sender, UpdateUserTaskObservationCompletedEventArgs e);
    /// <summary>
    /// VerificaContactoTarefa's args are the only ones here that expose two values from one call,
    /// Result and mostraAviso.
    /// </summary>
    public delegate void VerificaContactoTarefaCompletedEventHandler(object sender, VerificaContactoTarefaCompletedEventArgs e);
    public delegate void VerificaTarefaExecucaoCompletedEventHandler(object sender, VerificaTarefaExecucaoCompletedEventArgs e);
    public delegate void VerificaTarefaExecucaoUtilizadorCompletedEventHandler(object sender, VerificaTarefaExecucaoUtilizadorCompletedEventArgs e);
    public partial class ActualizarEstadoTarefaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The array is kept by reference as passed in, not copied, so the args read whatever is in
        /// it at the time of reading; Result reads element 0.
        /// </summary>
        private object[] results;
        /// <summary>
        /// Internal, so only code in this assembly can build these args; exception, cancelled and
        /// userState go to the base class, which exposes them as Error, Cancelled and UserState.
        /// </summary>
        internal ActualizarEstadoTarefaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// RaiseExceptionIfNecessary throws TargetInvocationException wrapping Error when the call
        /// failed and InvalidOperationException when it was cancelled, before the array is touched;
        /// for results {true} with no error it returns true.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarEstadoTarefasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarEstadoTarefasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The int is unboxed, so a null element 0 throws NullReferenceException and a boxed value
        /// of another type, such as a long, throws InvalidCastException instead of converting.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class ApagarNotificacoesEspecificaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Nothing checks the array's length here; an empty array fails only later, with
        /// IndexOutOfRangeException, when Result is read.
        /// </summary>
        internal ApagarNotificacoesEspecificaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class ApagarNotificacoesUtilizadorCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ApagarNotificacoesUtilizadorCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reading Result again repeats the error check and the unboxing; nothing is cached, so
        /// each read on a failed call throws afresh.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class AtualizaTarefaMarcacaoConsultaPortalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal AtualizaTarefaMarcacaoConsultaPortalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A cancelled call throws on reading Result even if element 0 holds a value, because the
        /// cancelled check runs before the array is read.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class CancelarTarefaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CancelarTarefaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class EliminarTarefaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal EliminarTarefaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Handlers that only need to know whether the call went through can test Error and
        /// Cancelled directly and skip Result, avoiding the thrown exception.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ExistemTarefasImportantesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// The exception argument is stored by the base class and not thrown here; it is raised
        /// only when a getter calls RaiseExceptionIfNecessary.
        /// </summary>
        internal ExistemTarefasImportantesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class InicializarEstadoTarefaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal InicializarEstadoTarefaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// When both an error and cancellation are passed, the error wins:
        /// RaiseExceptionIfNecessary checks Error before Cancelled, so TargetInvocationException is
        /// thrown.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class InserirTarefaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal InserirTarefaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Guid is a value type, so the cast unboxes: element 0 must be a boxed Guid, and null
        /// throws NullReferenceException rather than giving Guid.Empty.
        /// </summary>
        public System.Guid Result { get { this.RaiseExceptionIfNecessary(); return ((System.Guid)(this.results[0])); } }
    }
    public partial class InserirTarefaReferenciadaSNSCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// userState is stored as given and returned through UserState, so one handler can tell
        /// apart several overlapping InserirTarefaReferenciadaSNS calls by the object each was
        /// started with.
        /// </summary>
        internal InserirTarefaReferenciadaSNSCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public System.Guid Result { get { this.RaiseExceptionIfNecessary(); return ((System.Guid)(this.results[0])); } }
    }
    public partial class InserirTarefaRequisicaoMCDTsUrgenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal InserirTarefaRequisicaoMCDTsUrgenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A Guid string or byte array in element 0 throws InvalidCastException, since unboxing
        /// never converts between types.
        /// </summary>
        public System.Guid Result { get { this.RaiseExceptionIfNecessary(); return ((System.Guid)(this.results[0])); } }
    }
    public partial class InsertTaskCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal InsertTaskCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public TaskId Result { get { this.RaiseExceptionIfNecessary(); return ((TaskId)(this.results[0])); } }
    }
    public partial class MudaEstadoUtilizadorCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal MudaEstadoUtilizadorCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The same unboxing rule holds: results {1} with no error and no cancellation gives Result
        /// 1.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class ObterDSTarefasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSTarefasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public DSTarefas Result { get { this.RaiseExceptionIfNecessary(); return ((DSTarefas)(this.results[0])); } }
    }
    public partial class ObterDSTarefasDestinosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSTarefasDestinosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The cast to DSTarefasObterDestinos throws InvalidCastException if element 0 holds an
        /// object of any other type.
        /// </summary>
        public DSTarefasObterDestinos Result { get { this.RaiseExceptionIfNecessary(); return ((DSTarefasObterDestinos)(this.results[0])); } }
    }
    public partial class ObterDSTarefasLocaisCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSTarefasLocaisCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reading Result twice casts the same element twice and returns the same instance both
        /// times, since the array is not rebuilt between reads.
        /// </summary>
        public DSTarefasObterLocais Result { get { this.RaiseExceptionIfNecessary(); return ((DSTarefasObterLocais)(this.results[0])); } }
    }
    public partial class ObterDSTarefasUtilizadoresCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSTarefasUtilizadoresCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// System.Data.DataSet is a class, so the cast lets a null element 0 through as a null
        /// Result; callers must check for null before use.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    public partial class ObterDSTarefas_UtilizadoresCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSTarefas_UtilizadoresCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public DSTarefas_Utilizadores Result { get { this.RaiseExceptionIfNecessary(); return ((DSTarefas_Utilizadores)(this.results[0])); } }
    }
    public partial class ObterDSTiposTarefasPreDefinidasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSTiposTarefasPreDefinidasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The result type, DSTarefas_TarefasDefinidas, does not follow the operation name
        /// ObterDSTiposTarefasPreDefinidas, so matching result types to operations by name fails
        /// here.
        /// </summary>
        public DSTarefas_TarefasDefinidas Result { get { this.RaiseExceptionIfNecessary(); return ((DSTarefas_TarefasDefinidas)(this.results[0])); } }
    }
    public partial class ObterNumeroTarefasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterNumeroTarefasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// For int results such as this one, a missing value cannot show up as 0: a null element 0
        /// throws instead of defaulting.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class ObterOwnershipDumaTarefaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterOwnershipDumaTarefaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class ReactivarTarefaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ReactivarTarefaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class RefrescarTarefasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal RefrescarTarefasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// RefrescarTarefas, like ObterDSTarefasUtilizadores, yields an untyped DataSet, so its
        /// tables are reached by name at run time rather than through typed members.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    public partial class TaskTransferCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal TaskTransferCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Results {false} with no error gives false, which is distinct from a failed call, where
        /// reading Result throws instead.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class UpdateEstadoAusenteUtilizadorCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal UpdateEstadoAusenteUtilizadorCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// UpdateEstadoAusenteUtilizador yields an int, so a handler written for the bool Update
        /// args below cannot be reused for it.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class UpdateUserTaskDeliveryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal UpdateUserTaskDeliveryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The results field is private and this declaration gives it no other accessor, so Result
        /// is the only way to read element 0 from outside.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class UpdateUserTaskObservationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal UpdateUserTaskObservationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class VerificaContactoTarefaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// This array carries two slots: element 0 for Result and element 1 for mostraAviso.
        /// </summary>
        internal VerificaContactoTarefaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public Contacto Result { get { this.RaiseExceptionIfNecessary(); return ((Contacto)(this.results[0])); } }
        /// <summary>
        /// mostraAviso runs the same error and cancel check as Result, so on a failed call both
        /// throw; a one-element array makes only this getter throw IndexOutOfRangeException, and a
        /// null element 1 throws NullReferenceException on unboxing.
        /// </summary>
        public bool mostraAviso { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[1])); } }
    }
    public partial class VerificaTarefaExecucaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal VerificaTarefaExecucaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// VerificaTarefaExecucao and VerificaTarefaExecucaoUtilizador have near names but
        /// different results: this one casts to VerificaTarefaUtilizadorResult, the next unboxes a
        /// bool.
        /// </summary>
        public VerificaTarefaUtilizadorResult Result { get { this.RaiseExceptionIfNecessary(); return ((VerificaTarefaUtilizadorResult)(this.results[0])); } }
    }
    public partial class VerificaTarefaExecucaoUtilizadorCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal VerificaTarefaExecucaoUtilizadorCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// As with every getter in this file, reading Result in a handler for a failed call throws
        /// from inside the event, so handlers check Error first or catch the exception.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
}
