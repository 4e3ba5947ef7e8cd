// wsdl.exe-style data types that the TicketServiceWse proxy names, written from its calls (shapes of those the
// WCF contract carries follow the RaldeVan client in 021).
namespace GarvaTec.LegacyServices.TicketService
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/ticket/")]
    [System.Serializable]
    public partial class Error {
        /// <summary>
        /// Code is a plain int, so an Error built without setting it reports 0. Nothing here says
        /// which codes mean what.
        /// </summary>
        private int codeField;
        public int Code { get { return this.codeField; } set { this.codeField = value; } }
        private string messageField;
        public string Message { get { return this.messageField; } set { this.messageField = value; } }
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/ticket/")]
    [System.Serializable]
    public partial class GenericResult {
        /// <summary>
        /// Error and IsError are independent properties, and nothing in GenericResult sets one from
        /// the other. A reply can therefore carry IsError false with an Error object, or IsError
        /// true with Error null, so callers should decide on IsError and still check Error for
        /// null.
        /// </summary>
        private global::GarvaTec.LegacyServices.TicketService.Error errorField;
        public global::GarvaTec.LegacyServices.TicketService.Error Error { get { return this.errorField; } set { this.errorField = value; } }
        /// <summary>
        /// IsError defaults to false, so a GenericResult created with new reports no error until
        /// IsError is set.
        /// </summary>
        private bool isErrorField;
        public bool IsError { get { return this.isErrorField; } set { this.isErrorField = value; } }
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/ticket/")]
    [System.Serializable]
    public partial class PrintData {
        private string clinicNameField;
        public string ClinicName { get { return this.clinicNameField; } set { this.clinicNameField = value; } }
        private string localNameField;
        public string LocalName { get { return this.localNameField; } set { this.localNameField = value; } }
        private string orderNumberField;
        public string OrderNumber { get { return this.orderNumberField; } set { this.orderNumberField = value; } }
        private string patientNameField;
        public string PatientName { get { return this.patientNameField; } set { this.patientNameField = value; } }
        /// <summary>
        /// Unlike the other PrintData members, which are strings or Guids, this state is an int. It
        /// stays 0 when the reply leaves it out.
        /// </summary>
        private int patientPresenceStateIdField;
        public int PatientPresenceStateId { get { return this.patientPresenceStateIdField; } set { this.patientPresenceStateIdField = value; } }
        private string repxReportField;
        public string RepxReport { get { return this.repxReportField; } set { this.repxReportField = value; } }
        /// <summary>
        /// ScheduleId and TicketId are plain Guids and always hold a value. TicketSerieId below is
        /// Nullable and may be null.
        /// </summary>
        private System.Guid scheduleIdField;
        public System.Guid ScheduleId { get { return this.scheduleIdField; } set { this.scheduleIdField = value; } }
        private System.Guid ticketIdField;
        public System.Guid TicketId { get { return this.ticketIdField; } set { this.ticketIdField = value; } }
        private string ticketNameField;
        public string TicketName { get { return this.ticketNameField; } set { this.ticketNameField = value; } }
        /// <summary>
        /// Being Nullable, TicketSerieId can hold no series key at all. TicketSerieName is a
        /// separate string and is not derived from this key.
        /// </summary>
        private System.Nullable<System.Guid> ticketSerieIdField;
        public System.Nullable<System.Guid> TicketSerieId { get { return this.ticketSerieIdField; } set { this.ticketSerieIdField = value; } }
        private string ticketSerieNameField;
        public string TicketSerieName { get { return this.ticketSerieNameField; } set { this.ticketSerieNameField = value; } }
        private string workerNumberField;
        public string WorkerNumber { get { return this.workerNumberField; } set { this.workerNumberField = value; } }
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/ticket/")]
    [System.Serializable]
    public partial class TicketUpdateInfo {
        /// <summary>
        /// GeneratedTicketName is separate from PrintData.TicketName, and this class does not copy
        /// one into the other.
        /// </summary>
        private string generatedTicketNameField;
        public string GeneratedTicketName { get { return this.generatedTicketNameField; } set { this.generatedTicketNameField = value; } }
        private global::GarvaTec.LegacyServices.TicketService.PrintData printDataField;
        public global::GarvaTec.LegacyServices.TicketService.PrintData PrintData { get { return this.printDataField; } set { this.printDataField = value; } }
        /// <summary>
        /// InsertTicketResult declares Success first, so Success is 0. A TicketUpdateInfo whose
        /// Result was never set therefore reports Success. The outcome sits two hops down: for a
        /// TicketUpdateInfoResult reply, reply.Result.Result reaches this enum.
        /// </summary>
        private InsertTicketResult resultField;
        public InsertTicketResult Result { get { return this.resultField; } set { this.resultField = value; } }
        private System.Guid ticketIdField;
        public System.Guid TicketId { get { return this.ticketIdField; } set { this.ticketIdField = value; } }
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/ticket/")]
    [System.Serializable]
    public partial class TicketUpdateInfoResult : global::GarvaTec.LegacyServices.TicketService.GenericResult {
        /// <summary>
        /// TicketUpdateInfoResult adds this Result to the Error and IsError it inherits from
        /// GenericResult. XmlSerializer writes the inherited members too, so all three travel in
        /// one reply. Here Result is the whole TicketUpdateInfo object, not the InsertTicketResult
        /// enum inside it.
        /// </summary>
        private global::GarvaTec.LegacyServices.TicketService.TicketUpdateInfo resultField;
        public global::GarvaTec.LegacyServices.TicketService.TicketUpdateInfo Result { get { return this.resultField; } set { this.resultField = value; } }
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/ticket/")]
    [System.Serializable]
    public partial class TicketUpdateInput {
        /// <summary>
        /// AppointmentId and PatientId are Nullable Guids and may be left null.
        /// AutomaticTicketSystemId and OrganizationId are plain Guids that always carry a value.
        /// </summary>
        private System.Nullable<System.Guid> appointmentIdField;
        public System.Nullable<System.Guid> AppointmentId { get { return this.appointmentIdField; } set { this.appointmentIdField = value; } }
        private bool automaticAdmissionField;
        public bool AutomaticAdmission { get { return this.automaticAdmissionField; } set { this.automaticAdmissionField = value; } }
        private System.Guid automaticTicketSystemIdField;
        public System.Guid AutomaticTicketSystemId { get { return this.automaticTicketSystemIdField; } set { this.automaticTicketSystemIdField = value; } }
        private string automaticTicketSystemNameField;
        public string AutomaticTicketSystemName { get { return this.automaticTicketSystemNameField; } set { this.automaticTicketSystemNameField = value; } }
        /// <summary>
        /// The organization is given twice, as this int and as the Guid OrganizationId. This class
        /// does not check that they name the same one.
        /// </summary>
        private int intOrganizationIdField;
        public int IntOrganizationId { get { return this.intOrganizationIdField; } set { this.intOrganizationIdField = value; } }
        private System.Guid organizationIdField;
        public System.Guid OrganizationId { get { return this.organizationIdField; } set { this.organizationIdField = value; } }
        private System.Nullable<System.Guid> patientIdField;
        public System.Nullable<System.Guid> PatientId { get { return this.patientIdField; } set { this.patientIdField = value; } }
        /// <summary>
        /// This is the same PrintData type that TicketUpdateInfo returns, so print details go in
        /// and come back in one shape.
        /// </summary>
        private global::GarvaTec.LegacyServices.TicketService.PrintData printDataField;
        public global::GarvaTec.LegacyServices.TicketService.PrintData PrintData { get { return this.printDataField; } set { this.printDataField = value; } }
        /// <summary>
        /// Both bool flags, PriorityTicket and AutomaticAdmission, default to false when not set.
        /// </summary>
        private bool priorityTicketField;
        public bool PriorityTicket { get { return this.priorityTicketField; } set { this.priorityTicketField = value; } }
        private System.Nullable<System.Guid> ticketSerieIdField;
        public System.Nullable<System.Guid> TicketSerieId { get { return this.ticketSerieIdField; } set { this.ticketSerieIdField = value; } }
    }
}
