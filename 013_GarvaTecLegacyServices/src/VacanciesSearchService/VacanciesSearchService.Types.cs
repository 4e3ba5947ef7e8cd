// Types of the VacanciesSearchService proxy that the WCF contract's clients see only through the DTOs.
namespace GarvaTec.LegacyServices.VacanciesSearchService
{
    /// <summary>
    /// Success is the first member and so the default value. A GetVacanciesServerResponse whose
    /// ResultCode was never set therefore reads as Success, so check Messages too. XmlSerializer
    /// matches members by name, so renaming one breaks parsing.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/vacanciessearch/")]
    public enum GetVacanciesResultCode { Success, Error }

    /// <summary>
    /// Member order matches System.DayOfWeek, Sunday 0 through Saturday 6, so an integer cast
    /// between the two maps each day to the same day.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/vacanciessearch/")]
    public enum DayOfWeek { Sunday, Monday, Tuesday, Wednesday, Thursday, Friday, Saturday }

    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/vacanciessearch/")]
    public partial class Message {
        private string codeField;
        public string Code { get { return this.codeField; } set { this.codeField = value; } }
        private string descriptionField;
        public string Description { get { return this.descriptionField; } set { this.descriptionField = value; } }
    }

    /// <summary>The service's M1ServerResponse of the vacancies found.</summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/vacanciessearch/")]
    public partial class GetVacanciesServerResponse {
        /// <summary>
        /// Null when the reply carries no messages. Check it alongside ResultCode before trusting
        /// OutputData, which can also be null.
        /// </summary>
        private Message[] messagesField;
        public Message[] Messages { get { return this.messagesField; } set { this.messagesField = value; } }
        private Vacancies outputDataField;
        public Vacancies OutputData { get { return this.outputDataField; } set { this.outputDataField = value; } }
        private GetVacanciesResultCode resultCodeField;
        public GetVacanciesResultCode ResultCode { get { return this.resultCodeField; } set { this.resultCodeField = value; } }
    }
}
