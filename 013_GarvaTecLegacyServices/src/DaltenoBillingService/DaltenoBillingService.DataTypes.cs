// wsdl.exe-style data types that the DaltenoBillingServiceWse proxy names, written from its calls (shapes of those the
// WCF contract carries follow the RaldeVan client in 021).
namespace GarvaTec.LegacyServices.DaltenoBillingService
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/DaltenoBillingService/")]
    [System.Serializable]
    public partial class BaseResponse {
        /// <summary>
        /// Backing field for OutputMessage; it stays null until a setter or the XML serializer
        /// assigns it, so a reply without this element leaves a null message.
        /// </summary>
        private string outputMessageField;
        public string OutputMessage { get { return this.outputMessageField; } set { this.outputMessageField = value; } }
        /// <summary>
        /// Status is a plain int that defaults to 0, so an instance built in code or read from a
        /// reply lacking this element reports 0.
        /// </summary>
        private int statusField;
        public int Status { get { return this.statusField; } set { this.statusField = value; } }
    }
    // Mono's XmlSerializer reflects no enum without members (and so no DaltenoBillingServiceWse); the legacy values are not known here.
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/DaltenoBillingService/")]
    public enum BillingProcessPossibleActions { Unknown }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/DaltenoBillingService/")]
    [System.Serializable]
    public partial class ClaimResponseProviderData {
        /// <summary>
        /// Each property in this class wraps its private field with no checks, so null strings and
        /// any int value pass through as given.
        /// </summary>
        private string patientNameField;
        public string PatientName { get { return this.patientNameField; } set { this.patientNameField = value; } }
        /// <summary>
        /// No range check is made: negative or very large values are stored unchanged.
        /// </summary>
        private int providerDecimalPlacesField;
        public int ProviderDecimalPlaces { get { return this.providerDecimalPlacesField; } set { this.providerDecimalPlacesField = value; } }
        private string providerIDField;
        public string ProviderID { get { return this.providerIDField; } set { this.providerIDField = value; } }
        private string providerNameField;
        public string ProviderName { get { return this.providerNameField; } set { this.providerNameField = value; } }
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/DaltenoBillingService/")]
    [System.Serializable]
    public partial class DaltenoClaimResponse : global::GarvaTec.LegacyServices.DaltenoBillingService.BaseResponse {
        /// <summary>
        /// An enum field starts at its zero value, which for this enum is its single member
        /// Unknown.
        /// </summary>
        private BillingProcessPossibleActions billingProcessPossibleActionField;
        /// <summary>
        /// XmlSerializer maps enum values by member name, so a reply whose text for this element is
        /// not a declared member name fails to deserialize.
        /// </summary>
        public BillingProcessPossibleActions BillingProcessPossibleAction { get { return this.billingProcessPossibleActionField; } set { this.billingProcessPossibleActionField = value; } }
        private string claimIdField;
        public string ClaimId { get { return this.claimIdField; } set { this.claimIdField = value; } }
        private string claimStatusField;
        public string ClaimStatus { get { return this.claimStatusField; } set { this.claimStatusField = value; } }
        private string claimStatusReasonField;
        public string ClaimStatusReason { get { return this.claimStatusReasonField; } set { this.claimStatusReasonField = value; } }
        /// <summary>
        /// Claim items array; null until assigned, so callers must test it before iterating or
        /// reading its length.
        /// </summary>
        private global::GarvaTec.LegacyServices.DaltenoBillingService.DaltenoClaimItemOutput[] daltenoClaimItemsField;
        public global::GarvaTec.LegacyServices.DaltenoBillingService.DaltenoClaimItemOutput[] DaltenoClaimItems { get { return this.daltenoClaimItemsField; } set { this.daltenoClaimItemsField = value; } }
        /// <summary>
        /// Amounts use decimal, which keeps base-ten values such as 12.30 exact instead of rounding
        /// them to a binary fraction.
        /// </summary>
        private decimal patientPayedValueField;
        public decimal PatientPayedValue { get { return this.patientPayedValueField; } set { this.patientPayedValueField = value; } }
        /// <summary>
        /// Nested provider data; null unless a setter or the serializer fills it.
        /// </summary>
        private global::GarvaTec.LegacyServices.DaltenoBillingService.ClaimResponseProviderData providerDataField;
        public global::GarvaTec.LegacyServices.DaltenoBillingService.ClaimResponseProviderData ProviderData { get { return this.providerDataField; } set { this.providerDataField = value; } }
        /// <summary>
        /// Like the other amounts, defaults to 0m when the reply omits it.
        /// </summary>
        private decimal totalChargeField;
        public decimal TotalCharge { get { return this.totalChargeField; } set { this.totalChargeField = value; } }
        private decimal totalPayableField;
        public decimal TotalPayable { get { return this.totalPayableField; } set { this.totalPayableField = value; } }
    }
    /// <summary>
    /// Success is declared first and so has the value 0, which is also what any unassigned field of
    /// this type holds.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/DaltenoBillingService/")]
    public enum DaltenoClaimResults { Success, OtherErrors }
    /// <summary>
    /// Declares a single member, so Unknown (0) is the only named value of this type.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/DaltenoBillingService/")]
    public enum OtherDisallowedAmountResponsibilities { Unknown }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/DaltenoBillingService/")]
    [System.Serializable]
    public partial class TeleconsultationClaimResult {
        /// <summary>
        /// Full claim response; null unless assigned, so read it only after checking it.
        /// </summary>
        private global::GarvaTec.LegacyServices.DaltenoBillingService.DaltenoClaimResponse daltenoClaimResponseField;
        public global::GarvaTec.LegacyServices.DaltenoBillingService.DaltenoClaimResponse DaltenoClaimResponse { get { return this.daltenoClaimResponseField; } set { this.daltenoClaimResponseField = value; } }
        /// <summary>
        /// Defaults to Success because that member is 0: a result object built without setting this
        /// field reads as a success.
        /// </summary>
        private DaltenoClaimResults daltenoClaimResultField;
        public DaltenoClaimResults DaltenoClaimResult { get { return this.daltenoClaimResultField; } set { this.daltenoClaimResultField = value; } }
    }
}
