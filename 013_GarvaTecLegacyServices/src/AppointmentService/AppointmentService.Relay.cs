// Members of the AppointmentService types that the relay reads and no piece declares.
namespace GarvaTec.LegacyServices.AppointmentService
{
    public partial class AppointmentClinicalProcedures {
        /// <summary>
        /// Each property stores its value as given. AppointmentStartDateTime, FinancialEntity and
        /// the four Guid keys are value types and so are always present, while ClinicalProcedurePks
        /// is null until assigned.
        /// </summary>
        private System.DateTime appointmentStartDateTimeField;
        public System.DateTime AppointmentStartDateTime { get { return this.appointmentStartDateTimeField; } set { this.appointmentStartDateTimeField = value; } }
        private System.Guid[] clinicalProcedurePksField;
        public System.Guid[] ClinicalProcedurePks { get { return this.clinicalProcedurePksField; } set { this.clinicalProcedurePksField = value; } }
        private int financialEntityField;
        public int FinancialEntity { get { return this.financialEntityField; } set { this.financialEntityField = value; } }
        private System.Guid pkPatientField;
        public System.Guid PkPatient { get { return this.pkPatientField; } set { this.pkPatientField = value; } }
        private System.Guid pkScheduleOwnerField;
        public System.Guid PkScheduleOwner { get { return this.pkScheduleOwnerField; } set { this.pkScheduleOwnerField = value; } }
        private System.Guid pkSlotTypeField;
        public System.Guid PkSlotType { get { return this.pkSlotTypeField; } set { this.pkSlotTypeField = value; } }
        private System.Guid pkHealthPlanField;
        public System.Guid PkHealthPlan { get { return this.pkHealthPlanField; } set { this.pkHealthPlanField = value; } }
        /// <summary>
        /// IsNullable=true makes XmlSerializer write a null ProfessionalId as an empty element
        /// marked xsi:nil instead of leaving it out, and read that marker back as null.
        /// </summary>
        private System.Nullable<int> professionalIdField;
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> ProfessionalId { get { return this.professionalIdField; } set { this.professionalIdField = value; } }
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/appointment/")]
    public partial class Message {
        /// <summary>
        /// Holds a code and a description, both free strings; nothing here limits their values.
        /// </summary>
        private string codeField;
        public string Code { get { return this.codeField; } set { this.codeField = value; } }
        private string descriptionField;
        public string Description { get { return this.descriptionField; } set { this.descriptionField = value; } }
    }

    /// <summary>The service's M1ServerResponse of the appointments made.</summary>
    public partial class CreateAppointmentsServerResponse {
        /// <summary>
        /// Bundles the messages, the CreateAppointmentsResult and a result code. ResultCode is a
        /// value type whose zero member is Success, so it reads Success when never set, while
        /// Messages and OutputData stay null.
        /// </summary>
        private Message[] messagesField;
        public Message[] Messages { get { return this.messagesField; } set { this.messagesField = value; } }
        private CreateAppointmentsResult outputDataField;
        public CreateAppointmentsResult OutputData { get { return this.outputDataField; } set { this.outputDataField = value; } }
        private CreateAppointmentsResultCode resultCodeField;
        public CreateAppointmentsResultCode ResultCode { get { return this.resultCodeField; } set { this.resultCodeField = value; } }
    }
}
