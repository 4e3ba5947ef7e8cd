// wsdl.exe-style data types that the PatientServiceWse proxy names, written from its calls (shapes of those the
// WCF contract carries follow the RaldeVan client in 021).
namespace GarvaTec.LegacyServices.PatientService
{
    /// <summary>
    /// Enum members travel by name in this namespace. Because Success is the zero value, an unset
    /// result code reads as Success.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/patient/")]
    public enum CreatePatientSummaryRecordResultCode { Success, Error }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/patient/")]
    public enum GetPatientByFilterResultCode { Success, Error }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/patient/")]
    [System.Serializable]
    public partial class PatientSummaryRecord {
        private string beneficiaryNumberField;
        public string BeneficiaryNumber { get { return this.beneficiaryNumberField; } set { this.beneficiaryNumberField = value; } }
        /// <summary>
        /// This is not nullable, so it is always sent. An unset value goes out as
        /// DateTime.MinValue.
        /// </summary>
        private System.DateTime dateOfBirthField;
        public System.DateTime DateOfBirth { get { return this.dateOfBirthField; } set { this.dateOfBirthField = value; } }
        /// <summary>
        /// Nullable fields such as this one may be left null. DateOfBirth, PkOrganization and Sex
        /// always carry a value.
        /// </summary>
        private System.Nullable<int> financialEntityCodeField;
        public System.Nullable<int> FinancialEntityCode { get { return this.financialEntityCodeField; } set { this.financialEntityCodeField = value; } }
        private string identityCardField;
        public string IdentityCard { get { return this.identityCardField; } set { this.identityCardField = value; } }
        private string mobilePhoneField;
        public string MobilePhone { get { return this.mobilePhoneField; } set { this.mobilePhoneField = value; } }
        private string nameField;
        public string Name { get { return this.nameField; } set { this.nameField = value; } }
        private System.Nullable<long> nationalHealthServiceNumberField;
        public System.Nullable<long> NationalHealthServiceNumber { get { return this.nationalHealthServiceNumberField; } set { this.nationalHealthServiceNumberField = value; } }
        private System.Nullable<System.Guid> pkHealthPlanField;
        public System.Nullable<System.Guid> PkHealthPlan { get { return this.pkHealthPlanField; } set { this.pkHealthPlanField = value; } }
        /// <summary>
        /// Unlike PkHealthPlan this is not nullable, so it cannot be left out of the request.
        /// </summary>
        private System.Guid pkOrganizationField;
        public System.Guid PkOrganization { get { return this.pkOrganizationField; } set { this.pkOrganizationField = value; } }
        private Sex sexField;
        public Sex Sex { get { return this.sexField; } set { this.sexField = value; } }
        private string taxNumberField;
        public string TaxNumber { get { return this.taxNumberField; } set { this.taxNumberField = value; } }
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/patient/")]
    public enum Sex {  }
}
