// wsdl.exe-style data types that the ScheduleOwnerServiceWse proxy names, written from its calls (shapes of those the
// WCF contract carries follow the RaldeVan client in 021).
namespace GarvaTec.LegacyServices.ScheduleOwnerService
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/scheduleowner/")]
    [System.Serializable]
    public partial class GetAvailableScheduleOwnersByClinicalProceduresAndAgreementServerResponse : global::GarvaTec.LegacyServices.ScheduleOwnerService.M1ServerResponseOfListOfScheduleOwnerGetAvailableScheduleOwnersByClinicalProceduresAndAgreementResultCode { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/scheduleowner/")]
    [System.Serializable]
    public partial class M1ServerResponseOfListOfScheduleOwnerGetAvailableScheduleOwnersByClinicalProceduresAndAgreementResultCode {
        /// <summary>
        /// Null when never set, so callers must test for null before iterating Messages.
        /// </summary>
        private global::GarvaTec.LegacyServices.ScheduleOwnerService.Message[] messagesField;
        public global::GarvaTec.LegacyServices.ScheduleOwnerService.Message[] Messages { get { return this.messagesField; } set { this.messagesField = value; } }
        /// <summary>
        /// Can be null or empty on a response, and callers must handle both cases as well as
        /// checking ResultCode.
        /// </summary>
        private global::GarvaTec.LegacyServices.ScheduleOwnerService.ScheduleOwner[] outputDataField;
        public global::GarvaTec.LegacyServices.ScheduleOwnerService.ScheduleOwner[] OutputData { get { return this.outputDataField; } set { this.outputDataField = value; } }
        /// <summary>
        /// Defaults to Success, the first member of its enum with value 0, so a response object
        /// made without setting ResultCode reads as Success.
        /// </summary>
        private GetAvailableScheduleOwnersByClinicalProceduresAndAgreementResultCode resultCodeField;
        public GetAvailableScheduleOwnersByClinicalProceduresAndAgreementResultCode ResultCode { get { return this.resultCodeField; } set { this.resultCodeField = value; } }
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/scheduleowner/")]
    [System.Serializable]
    public partial class Message {
        /// <summary>
        /// Code and Description are separate strings with no check between them; either may be
        /// null.
        /// </summary>
        private string codeField;
        public string Code { get { return this.codeField; } set { this.codeField = value; } }
        private string descriptionField;
        public string Description { get { return this.descriptionField; } set { this.descriptionField = value; } }
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/scheduleowner/")]
    [System.Serializable]
    public partial class ScheduleOwner {
        /// <summary>
        /// Null until set.
        /// </summary>
        private string nameField;
        public string Name { get { return this.nameField; } set { this.nameField = value; } }
        /// <summary>
        /// Stored apart from PkOrganization, and nothing here keeps the two in step.
        /// </summary>
        private string organizationNameField;
        public string OrganizationName { get { return this.organizationNameField; } set { this.organizationNameField = value; } }
        /// <summary>
        /// Guid.Empty until set.
        /// </summary>
        private System.Guid pkField;
        public System.Guid Pk { get { return this.pkField; } set { this.pkField = value; } }
        /// <summary>
        /// A Guid of the same type as the organizationsPk values that the proxy operation takes.
        /// </summary>
        private System.Guid pkOrganizationField;
        public System.Guid PkOrganization { get { return this.pkOrganizationField; } set { this.pkOrganizationField = value; } }
    }
}
