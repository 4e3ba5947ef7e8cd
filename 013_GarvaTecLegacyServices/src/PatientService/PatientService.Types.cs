// The Message type of the PatientService proxy's replies.
namespace GarvaTec.LegacyServices.PatientService
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/patient/")]
    public partial class Message {
        /// <summary>
        /// This has the same shape as the billing Message but is a separate type, because its XML
        /// namespace differs.
        /// </summary>
        private string codeField;
        public string Code { get { return this.codeField; } set { this.codeField = value; } }
        private string descriptionField;
        public string Description { get { return this.descriptionField; } set { this.descriptionField = value; } }
    }
}
