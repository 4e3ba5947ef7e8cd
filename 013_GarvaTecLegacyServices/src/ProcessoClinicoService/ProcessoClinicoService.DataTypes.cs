// wsdl.exe-style data types that the ProcessoClinicoServiceWse proxy names, written from its calls (shapes of those the
// WCF contract carries follow the RaldeVan client in 021).
namespace GarvaTec.LegacyServices.ProcessoClinicoService
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.clinicalservices.example/processoclinico/")]
    [System.Serializable]
    public partial class ActiveClinicalEpisode {
        /// <summary>
        /// EndDate is nullable, so an open episode can carry null here, while StartDate below
        /// always has a value. Each private field backs the public property after it. XmlSerializer
        /// reads and writes the public properties, and [Serializable] serialization goes by these
        /// field names.
        /// </summary>
        private System.Nullable<System.DateTime> endDateField;
        public System.Nullable<System.DateTime> EndDate { get { return this.endDateField; } set { this.endDateField = value; } }
        /// <summary>
        /// EpisodeIdentifier is an optional decimal number, held alongside the PkEpisode Guid.
        /// Setting one of them does not fill in the other.
        /// </summary>
        private System.Nullable<decimal> episodeIdentifierField;
        public System.Nullable<decimal> EpisodeIdentifier { get { return this.episodeIdentifierField; } set { this.episodeIdentifierField = value; } }
        /// <summary>
        /// EpisodeType is not nullable, so an episode whose type was never set reads as Surgery,
        /// the enum's zero value. XmlSerializer still writes it.
        /// </summary>
        private ClinicalEpisodeType episodeTypeField;
        public ClinicalEpisodeType EpisodeType { get { return this.episodeTypeField; } set { this.episodeTypeField = value; } }
        /// <summary>
        /// PkEpisode is a plain Guid, so an unset key stays Guid.Empty. XmlSerializer writes that
        /// value rather than leaving the element out.
        /// </summary>
        private System.Guid pkEpisodeField;
        public System.Guid PkEpisode { get { return this.pkEpisodeField; } set { this.pkEpisodeField = value; } }
        /// <summary>
        /// StartDate is a plain DateTime, so an unset start reads as DateTime.MinValue and is still
        /// serialized.
        /// </summary>
        private System.DateTime startDateField;
        public System.DateTime StartDate { get { return this.startDateField; } set { this.startDateField = value; } }
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.clinicalservices.example/processoclinico/")]
    [System.Serializable]
    public partial class ActualizarDSAnalisesDinamicasResult { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.clinicalservices.example/processoclinico/")]
    [System.Serializable]
    public partial class AnaliseParaResultados { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.clinicalservices.example/processoclinico/")]
    [System.Serializable]
    public partial class BeneficiarioGuiaConsulta { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.clinicalservices.example/processoclinico/")]
    [System.Serializable]
    public partial class BillingResponsibleParty {
        /// <summary>
        /// BillingEntityId is an optional int, null when the message carries no entity.
        /// </summary>
        private System.Nullable<int> billingEntityIdField;
        public System.Nullable<int> BillingEntityId { get { return this.billingEntityIdField; } set { this.billingEntityIdField = value; } }
        /// <summary>
        /// BillingResponsibleId is an optional Guid key, kept apart from the int BillingEntityId
        /// above. The code ties the two together nowhere.
        /// </summary>
        private System.Nullable<System.Guid> billingResponsibleIdField;
        public System.Nullable<System.Guid> BillingResponsibleId { get { return this.billingResponsibleIdField; } set { this.billingResponsibleIdField = value; } }
        /// <summary>
        /// BillingRuleType is not nullable, so an object that was never assigned a rule carries
        /// Private, the value numbered 0.
        /// </summary>
        private BillingRuleTypes billingRuleTypeField;
        public BillingRuleTypes BillingRuleType { get { return this.billingRuleTypeField; } set { this.billingRuleTypeField = value; } }
    }
    /// <summary>
    /// The explicit numbers fix each member's int value: Private is 0, HealthSystem 1 and
    /// HealthPlan 2. XmlSerializer writes the member name, not the number, so renaming a member
    /// changes the XML text. Renumbering changes only int casts and which member a default field
    /// holds.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.clinicalservices.example/processoclinico/")]
    public enum BillingRuleTypes { Private = 0, HealthSystem = 1, HealthPlan = 2 }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.clinicalservices.example/processoclinico/")]
    [System.Serializable]
    public partial class BillingRuleTypes1 { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.clinicalservices.example/processoclinico/")]
    [System.Serializable]
    public partial class BreakTheGlassAccessDetail { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.clinicalservices.example/processoclinico/")]
    [System.Serializable]
    public partial class CaracterizacaoProduto { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.clinicalservices.example/processoclinico/")]
    [System.Serializable]
    public partial class ClinicalEpisodeReference {
        /// <summary>
        /// ClinicalEpisodeReference carries only the type and Guid key of an episode. These are the
        /// same two values that ActiveClinicalEpisode holds next to its dates.
        /// </summary>
        private ClinicalEpisodeType episodeTypeField;
        public ClinicalEpisodeType EpisodeType { get { return this.episodeTypeField; } set { this.episodeTypeField = value; } }
        /// <summary>
        /// As in ActiveClinicalEpisode, an unset PkEpisode is Guid.Empty rather than absent.
        /// </summary>
        private System.Guid pkEpisodeField;
        public System.Guid PkEpisode { get { return this.pkEpisodeField; } set { this.pkEpisodeField = value; } }
    }
    /// <summary>
    /// The members take implicit values in order: Surgery is 0, Emergency 1 and so on up to DayCare
    /// at 7. XML carries the names. Inserting a member before others shifts the numbers of those
    /// after it. Because Surgery is 0, every non-nullable field of this type defaults to Surgery.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.clinicalservices.example/processoclinico/")]
    public enum ClinicalEpisodeType { Surgery, Emergency, Ambulatory, Inpatient, HealthProblem, Accident, PhysicalTherapy, DayCare }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.clinicalservices.example/processoclinico/")]
    [System.Serializable]
    public partial class ClinicalParameterResult { }
    // Mono's XmlSerializer reflects no enum without members (and so no ProcessoClinicoServiceWse); the legacy values are not known here.
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.clinicalservices.example/processoclinico/")]
    public enum DayCareEpisodeType { Unknown }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.clinicalservices.example/processoclinico/")]
    [System.Serializable]
    public partial class EncounterContextInfo {
        /// <summary>
        /// Unlike ActiveClinicalEpisode.EpisodeType, this is nullable, so the context can leave the
        /// episode type unstated instead of defaulting to Surgery.
        /// </summary>
        private System.Nullable<ClinicalEpisodeType> clinicalEpisodeTypeField;
        public System.Nullable<ClinicalEpisodeType> ClinicalEpisodeType { get { return this.clinicalEpisodeTypeField; } set { this.clinicalEpisodeTypeField = value; } }
        /// <summary>
        /// EncounterDate is not nullable, so an unset context reads as DateTime.MinValue.
        /// </summary>
        private System.DateTime encounterDateField;
        public System.DateTime EncounterDate { get { return this.encounterDateField; } set { this.encounterDateField = value; } }
        /// <summary>
        /// Encounter is an EncounterIdentifier. It inherits an optional int key and an optional
        /// Guid from M1IntIdentifier, and the whole reference is null when not set.
        /// </summary>
        private EncounterIdentifier encounterField;
        public EncounterIdentifier Encounter { get { return this.encounterField; } set { this.encounterField = value; } }
        /// <summary>
        /// Location groups the organic unit, organization and place of the encounter. It is a
        /// reference, so it may be null.
        /// </summary>
        private global::GarvaTec.LegacyServices.ProcessoClinicoService.EncounterLocation locationField;
        public global::GarvaTec.LegacyServices.ProcessoClinicoService.EncounterLocation Location { get { return this.locationField; } set { this.locationField = value; } }
        /// <summary>
        /// PkClinicalEpisode is a bare optional Guid, not an identifier object like Encounter. It
        /// has no int key beside it.
        /// </summary>
        private System.Nullable<System.Guid> pkClinicalEpisodeField;
        public System.Nullable<System.Guid> PkClinicalEpisode { get { return this.pkClinicalEpisodeField; } set { this.pkClinicalEpisodeField = value; } }
        /// <summary>
        /// PkPatient, PkPerson and PkSpecialty are all M1IntIdentifier subclasses that add no
        /// members. A caller may set the int key, the Guid, or both on each.
        /// </summary>
        private PatientIdentifier pkPatientField;
        public PatientIdentifier PkPatient { get { return this.pkPatientField; } set { this.pkPatientField = value; } }
        private PersonIdentifier pkPersonField;
        public PersonIdentifier PkPerson { get { return this.pkPersonField; } set { this.pkPersonField = value; } }
        /// <summary>
        /// PkSpecialty follows the same shape as PkPatient and PkPerson: null if unset, otherwise
        /// carrying the two optional keys of M1IntIdentifier.
        /// </summary>
        private SpecialtyIdentifier pkSpecialtyField;
        public SpecialtyIdentifier PkSpecialty { get { return this.pkSpecialtyField; } set { this.pkSpecialtyField = value; } }
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.clinicalservices.example/processoclinico/")]
    [System.Serializable]
    public partial class EncounterIdentifier : M1IntIdentifier { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.clinicalservices.example/processoclinico/")]
    [System.Serializable]
    public partial class EncounterLocation {
        /// <summary>
        /// PkOrganicUnit and PkOrganization are identifier objects with both optional keys. PkPlace
        /// below is only an optional Guid.
        /// </summary>
        private OrganicUnitIdentifier pkOrganicUnitField;
        public OrganicUnitIdentifier PkOrganicUnit { get { return this.pkOrganicUnitField; } set { this.pkOrganicUnitField = value; } }
        private OrganizationIdentifier pkOrganizationField;
        public OrganizationIdentifier PkOrganization { get { return this.pkOrganizationField; } set { this.pkOrganizationField = value; } }
        /// <summary>
        /// PkPlace is null when the location names no place. XmlSerializer then needs no value for
        /// it.
        /// </summary>
        private System.Nullable<System.Guid> pkPlaceField;
        public System.Nullable<System.Guid> PkPlace { get { return this.pkPlaceField; } set { this.pkPlaceField = value; } }
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.clinicalservices.example/processoclinico/")]
    [System.Serializable]
    public partial class FichaEspecialidadeRequisicao { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.clinicalservices.example/processoclinico/")]
    [System.Serializable]
    public partial class FindEncounterOptions {
        /// <summary>
        /// The four options are plain bools, so a new FindEncounterOptions has all of them false.
        /// All four are written to XML whether or not they were set.
        /// </summary>
        private bool activityGroupField;
        public bool ActivityGroup { get { return this.activityGroupField; } set { this.activityGroupField = value; } }
        /// <summary>
        /// CreateIfNotExists is only carried here. This type holds no logic that acts on it.
        /// </summary>
        private bool createIfNotExistsField;
        public bool CreateIfNotExists { get { return this.createIfNotExistsField; } set { this.createIfNotExistsField = value; } }
        private bool insertInDateField;
        public bool InsertInDate { get { return this.insertInDateField; } set { this.insertInDateField = value; } }
        private bool insertTodayField;
        public bool InsertToday { get { return this.insertTodayField; } set { this.insertTodayField = value; } }
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.clinicalservices.example/processoclinico/")]
    [System.Serializable]
    public partial class GetPatientEncounterResponse {
        /// <summary>
        /// ActiveClinicalEpisodes is an array that can be null as well as empty. A reader should
        /// check for null before taking its Length.
        /// </summary>
        private global::GarvaTec.LegacyServices.ProcessoClinicoService.ActiveClinicalEpisode[] activeClinicalEpisodesField;
        public global::GarvaTec.LegacyServices.ProcessoClinicoService.ActiveClinicalEpisode[] ActiveClinicalEpisodes { get { return this.activeClinicalEpisodesField; } set { this.activeClinicalEpisodesField = value; } }
        /// <summary>
        /// ClinicalEpisode holds just the type and Guid of one episode. The full records, with
        /// dates, are in ActiveClinicalEpisodes.
        /// </summary>
        private global::GarvaTec.LegacyServices.ProcessoClinicoService.ClinicalEpisodeReference clinicalEpisodeField;
        public global::GarvaTec.LegacyServices.ProcessoClinicoService.ClinicalEpisodeReference ClinicalEpisode { get { return this.clinicalEpisodeField; } set { this.clinicalEpisodeField = value; } }
        /// <summary>
        /// Encounter uses the same EncounterIdentifier shape as EncounterContextInfo.Encounter: an
        /// optional int key plus an optional Guid.
        /// </summary>
        private EncounterIdentifier encounterField;
        public EncounterIdentifier Encounter { get { return this.encounterField; } set { this.encounterField = value; } }
        /// <summary>
        /// HasMultipleEpisodes is set on its own. No code in this type derives it from the length
        /// of ActiveClinicalEpisodes, so the two can disagree if only one is assigned.
        /// </summary>
        private bool hasMultipleEpisodesField;
        public bool HasMultipleEpisodes { get { return this.hasMultipleEpisodesField; } set { this.hasMultipleEpisodesField = value; } }
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.clinicalservices.example/processoclinico/")]
    [System.Serializable]
    public partial class InfoComplementarGuiaConsulta { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.clinicalservices.example/processoclinico/")]
    [System.Serializable]
    public partial class LaboratoryTest { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.clinicalservices.example/processoclinico/")]
    [System.Serializable]
    public partial class LaboratoryTestData { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.clinicalservices.example/processoclinico/")]
    [System.Serializable]
    public partial class LaboratoryTestRequestToCancel { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.clinicalservices.example/processoclinico/")]
    [System.Serializable]
    public partial class LaboratoryTestResultValue { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.clinicalservices.example/processoclinico/")]
    [System.Serializable]
    public partial class M1IntIdentifier {
        /// <summary>
        /// M1SysClKey is an optional int. Six identifier types in this namespace derive from this
        /// class and add nothing, so they all share this pair of keys.
        /// </summary>
        private System.Nullable<int> m1SysClKeyField;
        public System.Nullable<int> M1SysClKey { get { return this.m1SysClKeyField; } set { this.m1SysClKeyField = value; } }
        /// <summary>
        /// Pk is an optional Guid that sits beside M1SysClKey. Neither is required, so an
        /// identifier with both null is a valid object.
        /// </summary>
        private System.Nullable<System.Guid> pkField;
        public System.Nullable<System.Guid> Pk { get { return this.pkField; } set { this.pkField = value; } }
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.clinicalservices.example/processoclinico/")]
    [System.Serializable]
    public partial class NursingInterventionsPresentation { }
    /// <summary>
    /// Values follow declaration order: Inpatient is 0, Pharmacy 1 and Urgency 2. An unset field of
    /// this type would therefore hold Inpatient.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.clinicalservices.example/processoclinico/")]
    public enum NursingPrescriptionDomainEnum { Inpatient, Pharmacy, Urgency }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.clinicalservices.example/processoclinico/")]
    [System.Serializable]
    public partial class NursingScheduleOperation { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.clinicalservices.example/processoclinico/")]
    [System.Serializable]
    public partial class ObterDSAnalisesDasBiometriasResponse { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.clinicalservices.example/processoclinico/")]
    [System.Serializable]
    public partial class ObterDSBiometriasResponse { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.clinicalservices.example/processoclinico/")]
    [System.Serializable]
    public partial class ObterDSPatologiasUtentesResponse { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.clinicalservices.example/processoclinico/")]
    [System.Serializable]
    public partial class ObterDSSaudeMaternaAnalisesResponse { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.clinicalservices.example/processoclinico/")]
    [System.Serializable]
    public partial class OrganicUnitIdentifier : M1IntIdentifier { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.clinicalservices.example/processoclinico/")]
    [System.Serializable]
    public partial class OrganizationIdentifier : M1IntIdentifier { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.clinicalservices.example/processoclinico/")]
    [System.Serializable]
    public partial class PatientAllergy { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.clinicalservices.example/processoclinico/")]
    [System.Serializable]
    public partial class PatientBiometry { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.clinicalservices.example/processoclinico/")]
    [System.Serializable]
    public partial class PatientIdentifier : M1IntIdentifier { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.clinicalservices.example/processoclinico/")]
    [System.Serializable]
    public partial class PersonIdentifier : M1IntIdentifier { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.clinicalservices.example/processoclinico/")]
    [System.Serializable]
    public partial class ShowInvalidRecordsDetail { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.clinicalservices.example/processoclinico/")]
    [System.Serializable]
    public partial class SpecialtyIdentifier : M1IntIdentifier { }
}
