// Types of the PatientBillingService proxy; the WCF contract returns them through DTOs.CreatePatientHealthPlanByFinancialEntityResult.
namespace GarvaTec.LegacyServices.PatientBillingService
{
    /// <summary>
    /// With no explicit values, Success is 0 and Error is 1, so a ResultCode that was never set
    /// reads as Success.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/patientbilling/")]
    public enum CreatePatientHealthPlanByFinancialEntityResultCode { Success, Error }

    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/patientbilling/")]
    public partial class Message {
        /// <summary>
        /// Code and Description are plain backing fields that stay null until set.
        /// </summary>
        private string codeField;
        public string Code { get { return this.codeField; } set { this.codeField = value; } }
        private string descriptionField;
        public string Description { get { return this.descriptionField; } set { this.descriptionField = value; } }
    }

    /// <summary>The service's M1ServerResponse with the key of the health plan made.</summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/patientbilling/")]
    public partial class CreatePatientHealthPlanByFinancialEntityServerResponse {
        /// <summary>
        /// Null when no messages were set; the array is held as given, not copied.
        /// </summary>
        private Message[] messagesField;
        public Message[] Messages { get { return this.messagesField; } set { this.messagesField = value; } }
        private System.Nullable<System.Guid> outputDataField;
        /// <summary>
        /// IsNullable=true makes XmlSerializer write a nil element for a null OutputData and read a
        /// nil element back as null, leaving it apart from a missing key.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> OutputData { get { return this.outputDataField; } set { this.outputDataField = value; } }
        /// <summary>
        /// Defaults to Success (0) in a new response, so a ResultCode that is never assigned cannot
        /// be told apart from a real Success.
        /// </summary>
        private CreatePatientHealthPlanByFinancialEntityResultCode resultCodeField;
        public CreatePatientHealthPlanByFinancialEntityResultCode ResultCode { get { return this.resultCodeField; } set { this.resultCodeField = value; } }
    }
}
