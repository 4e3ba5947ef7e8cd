// wsdl.exe-style completed-event handlers and event args that the AppointmentServiceWse proxy names, written from its calls.
namespace GarvaTec.LegacyServices.AppointmentService
{
    /// <summary>
    /// Each handler type is paired by name with the event args below, so a handler receives its own
    /// operation's typed Result; it should check e.Error and e.Cancelled before reading e.Result,
    /// because the getter throws in those cases.
    /// </summary>
    public delegate void AllAppointmentClinicalProceduresAreValidCompletedEventHandler(object sender, AllAppointmentClinicalProceduresAreValidCompletedEventArgs e);
    public delegate void AllAppointmentsAreValidToUnscheduleCompletedEventHandler(object sender, AllAppointmentsAreValidToUnscheduleCompletedEventArgs e);
    public delegate void AllMultipleAppointmentsAreWithinQuotasCompletedEventHandler(object sender, AllMultipleAppointmentsAreWithinQuotasCompletedEventArgs e);
    public delegate void AppointmentFinancialEntityIsWithinQuotasCompletedEventHandler(object sender, AppointmentFinancialEntityIsWithinQuotasCompletedEventArgs e);
    public delegate void CreateAppointmentAPICompletedEventHandler(object sender, CreateAppointmentAPICompletedEventArgs e);
    public delegate void CreateAppointmentsCompletedEventHandler(object sender, CreateAppointmentsCompletedEventArgs e);
    public delegate void FindAssociatedAppointmentsCompletedEventHandler(object sender, FindAssociatedAppointmentsCompletedEventArgs e);
    public delegate void GetAppointmentPresenceStatusCompletedEventHandler(object sender, GetAppointmentPresenceStatusCompletedEventArgs e);
    public delegate void IsAppointmentBilledCompletedEventHandler(object sender, IsAppointmentBilledCompletedEventArgs e);
    public delegate void TransferAppointmentCompletedEventHandler(object sender, TransferAppointmentCompletedEventArgs e);
    public delegate void TransferAppointmentM1CompletedEventHandler(object sender, TransferAppointmentM1CompletedEventArgs e);
    public delegate void TransferAppointmentsToWaitingListCompletedEventHandler(object sender, TransferAppointmentsToWaitingListCompletedEventArgs e);
    /// <summary>
    /// This handler and the one for UpdatePlanificacaAtividadesDomiciliarias take plain
    /// AsyncCompletedEventArgs, so they have no Result and can only inspect Error, Cancelled and
    /// UserState.
    /// </summary>
    public delegate void TransferMultipleAppointmentsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void UnscheduleAppointmentAPICompletedEventHandler(object sender, UnscheduleAppointmentAPICompletedEventArgs e);
    public delegate void UnscheduleAppointmentsCompletedEventHandler(object sender, UnscheduleAppointmentsCompletedEventArgs e);
    /// <summary>
    /// Like TransferMultipleAppointments, this operation gives its handler no return value.
    /// </summary>
    public delegate void UpdatePlanificacaAtividadesDomiciliariasCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void ValidateAgendaRulesCompletedEventHandler(object sender, ValidateAgendaRulesCompletedEventArgs e);
    public partial class AllAppointmentClinicalProceduresAreValidCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The operation's return values as handed to the constructor; only element 0 is read, by
        /// Result.
        /// </summary>
        private object[] results;
        /// <summary>
        /// Internal, so only this assembly builds these args; exception, cancelled and userState go
        /// to the base class, which exposes them as Error, Cancelled and UserState.
        /// </summary>
        internal AllAppointmentClinicalProceduresAreValidCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// RaiseExceptionIfNecessary throws a TargetInvocationException wrapping Error when the
        /// call failed and an InvalidOperationException when it was cancelled, so the cast runs
        /// only after a completed call; every Result below opens with the same guard.
        /// </summary>
        public AppointmentClinicalProceduresValidationResult Result { get { this.RaiseExceptionIfNecessary(); return ((AppointmentClinicalProceduresValidationResult)(this.results[0])); } }
    }
    public partial class AllAppointmentsAreValidToUnscheduleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// The array is kept by reference, so Result later reads the very array the caller passed
        /// in.
        /// </summary>
        internal AllAppointmentsAreValidToUnscheduleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public UnscheduleAppointmentValidationResult Result { get { this.RaiseExceptionIfNecessary(); return ((UnscheduleAppointmentValidationResult)(this.results[0])); } }
    }
    public partial class AllMultipleAppointmentsAreWithinQuotasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal AllMultipleAppointmentsAreWithinQuotasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The cast throws InvalidCastException if element 0 holds another type, so whatever builds
        /// these args must place an AppointmentWithinQuotasResult there.
        /// </summary>
        public AppointmentWithinQuotasResult Result { get { this.RaiseExceptionIfNecessary(); return ((AppointmentWithinQuotasResult)(this.results[0])); } }
    }
    public partial class AppointmentFinancialEntityIsWithinQuotasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal AppointmentFinancialEntityIsWithinQuotasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public AppointmentFinancialEntityWithinQuotas Result { get { this.RaiseExceptionIfNecessary(); return ((AppointmentFinancialEntityWithinQuotas)(this.results[0])); } }
    }
    public partial class CreateAppointmentAPICompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CreateAppointmentAPICompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A null element 0 passes the cast and Result is then null; code reading any
        /// reference-type Result here must allow for that.
        /// </summary>
        public NewAppointmentResult Result { get { this.RaiseExceptionIfNecessary(); return ((NewAppointmentResult)(this.results[0])); } }
    }
    public partial class CreateAppointmentsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CreateAppointmentsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// CreateAppointments yields a CreateAppointmentsServerResponse, while CreateAppointmentAPI
        /// above yields a NewAppointmentResult, so the two creation paths are read differently.
        /// </summary>
        public CreateAppointmentsServerResponse Result { get { this.RaiseExceptionIfNecessary(); return ((CreateAppointmentsServerResponse)(this.results[0])); } }
    }
    public partial class FindAssociatedAppointmentsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal FindAssociatedAppointmentsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An array result: both null and an empty array can come through, and the cast does not
        /// copy the array.
        /// </summary>
        public MarcacaoMultipla[] Result { get { this.RaiseExceptionIfNecessary(); return ((MarcacaoMultipla[])(this.results[0])); } }
    }
    public partial class GetAppointmentPresenceStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetAppointmentPresenceStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Unboxing to Nullable&lt;byte&gt; accepts both a boxed byte and null: a boxed 3 reads as
        /// 3, and a null element reads as a nullable with no value, so HasValue tells the two
        /// apart.
        /// </summary>
        public System.Nullable<byte> Result { get { this.RaiseExceptionIfNecessary(); return ((System.Nullable<byte>)(this.results[0])); } }
    }
    public partial class IsAppointmentBilledCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal IsAppointmentBilledCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Unboxing to bool needs a boxed bool in element 0; a null there throws
        /// NullReferenceException rather than reading as false.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class TransferAppointmentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal TransferAppointmentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// TransferAppointment and TransferAppointmentM1 both reduce their result to one bool, read
        /// the same way as IsAppointmentBilled.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class TransferAppointmentM1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal TransferAppointmentM1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class TransferAppointmentsToWaitingListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal TransferAppointmentsToWaitingListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reading this after a failed or cancelled transfer throws, as described for the first
        /// Result above, instead of returning a value.
        /// </summary>
        public TransferAppointmentsToWaitingListResult Result { get { this.RaiseExceptionIfNecessary(); return ((TransferAppointmentsToWaitingListResult)(this.results[0])); } }
    }
    public partial class UnscheduleAppointmentAPICompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal UnscheduleAppointmentAPICompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// UnscheduleAppointmentAPI and UnscheduleAppointments share the
        /// UnscheduleAppointmentsResult type, so one piece of code can read either result.
        /// </summary>
        public UnscheduleAppointmentsResult Result { get { this.RaiseExceptionIfNecessary(); return ((UnscheduleAppointmentsResult)(this.results[0])); } }
    }
    public partial class UnscheduleAppointmentsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal UnscheduleAppointmentsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public UnscheduleAppointmentsResult Result { get { this.RaiseExceptionIfNecessary(); return ((UnscheduleAppointmentsResult)(this.results[0])); } }
    }
    public partial class ValidateAgendaRulesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ValidateAgendaRulesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An array with one InvalidScheduleRule per element the service returns, cast as a whole;
        /// a null array passes the cast.
        /// </summary>
        public InvalidScheduleRule[] Result { get { this.RaiseExceptionIfNecessary(); return ((InvalidScheduleRule[])(this.results[0])); } }
    }
}
