// The UrgencyService members its pieces use but none declares: wsdl.exe's callback fields, completed events and local-URL test.
namespace GarvaTec.LegacyServices.UrgencyService {
    public partial class UrgencyService {
        /// <summary>
        /// Each public Completed event is paired with the private SendOrPostCallback field declared
        /// after it, one pair per operation. Callers can subscribe to the event from outside, while
        /// the callback stays reachable only inside the class.
        /// </summary>
        public event GetNextWaitingRoomInTriageCompletedEventHandler GetNextWaitingRoomInTriageCompleted;
        /// <summary>
        /// SendOrPostCallback is the delegate type that SynchronizationContext.Post and Send run
        /// with a single object state argument. The field, like each event here, is null until code
        /// in the class assigns it.
        /// </summary>
        private System.Threading.SendOrPostCallback GetNextWaitingRoomInTriageOperationCompleted;
        public event GetObservationRoomOccupationCompletedEventHandler GetObservationRoomOccupationCompleted;
        private System.Threading.SendOrPostCallback GetObservationRoomOccupationOperationCompleted;
        public event GetObservationRoomPatientStayByGuidCompletedEventHandler GetObservationRoomPatientStayByGuidCompleted;
        private System.Threading.SendOrPostCallback GetObservationRoomPatientStayByGuidOperationCompleted;
        public event GetObservationRoomPatientStayByIntCompletedEventHandler GetObservationRoomPatientStayByIntCompleted;
        private System.Threading.SendOrPostCallback GetObservationRoomPatientStayByIntOperationCompleted;
        public event GetObservationRoomPatientsCompletedEventHandler GetObservationRoomPatientsCompleted;
        private System.Threading.SendOrPostCallback GetObservationRoomPatientsOperationCompleted;
        public event GetObservationRoomsByPersonCompletedEventHandler GetObservationRoomsByPersonCompleted;
        private System.Threading.SendOrPostCallback GetObservationRoomsByPersonOperationCompleted;
        public event GetUrgencyTicketPrintDataCompletedEventHandler GetUrgencyTicketPrintDataCompleted;
        private System.Threading.SendOrPostCallback GetUrgencyTicketPrintDataOperationCompleted;
        public event GetVisiblePhysiciansCompletedEventHandler GetVisiblePhysiciansCompleted;
        private System.Threading.SendOrPostCallback GetVisiblePhysiciansOperationCompleted;
        public event GetWaitingRoomOfObservationPatientCompletedEventHandler GetWaitingRoomOfObservationPatientCompleted;
        private System.Threading.SendOrPostCallback GetWaitingRoomOfObservationPatientOperationCompleted;
        /// <summary>
        /// Like every event here, this one has a handler type named after its operation, and each
        /// such handler type fixes the args class its subscribers receive. An event with no
        /// subscribers stays null, so whatever raises it has to check for null before invoking it.
        /// </summary>
        public event HasInpatientCompletedEventHandler HasInpatientCompleted;
        private System.Threading.SendOrPostCallback HasInpatientOperationCompleted;
        public event RemovePatientFromObservationRoomCompletedEventHandler RemovePatientFromObservationRoomCompleted;
        private System.Threading.SendOrPostCallback RemovePatientFromObservationRoomOperationCompleted;
        public event TransferPatientToObservtaionRoomCompletedEventHandler TransferPatientToObservtaionRoomCompleted;
        private System.Threading.SendOrPostCallback TransferPatientToObservtaionRoomOperationCompleted;
    }
}
