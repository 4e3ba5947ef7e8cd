// Types of the PatientService proxy's CreatePatientSummaryRecord reply.
namespace GarvaTec.LegacyServices.PatientService
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/patient/")]
    public partial class Message {
        private string codeField;
        public string Code { get { return this.codeField; } set { this.codeField = value; } }
        private string descriptionField;
        public string Description { get { return this.descriptionField; } set { this.descriptionField = value; } }
    }

    /// <summary>The service's M1ServerResponse with the key of the record made.</summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/patient/")]
    public partial class CreatePatientSummaryRecordServerResponse {
        private Message[] messagesField;
        public Message[] Messages { get { return this.messagesField; } set { this.messagesField = value; } }
        private System.Nullable<System.Guid> outputDataField;
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> OutputData { get { return this.outputDataField; } set { this.outputDataField = value; } }
        private CreatePatientSummaryRecordResultCode resultCodeField;
        public CreatePatientSummaryRecordResultCode ResultCode { get { return this.resultCodeField; } set { this.resultCodeField = value; } }
    }
}
