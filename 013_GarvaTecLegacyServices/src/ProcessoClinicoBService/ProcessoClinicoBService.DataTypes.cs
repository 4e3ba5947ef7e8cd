// wsdl.exe-style data types that the ProcessoClinicoBServiceWse proxy names, written from its calls (shapes of those the
// WCF contract carries follow the RaldeVan client in 021).
namespace GarvaTec.LegacyServices.ProcessoClinicoBService
{
    /// <summary>
    /// XmlSerializer writes and reads enum members by name, so the explicit numbers 0, 1 and 2
    /// matter only where code casts this enum to or from an integer; renaming a member changes the
    /// XML text, renumbering it does not.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinicob/")]
    public enum BillingRuleTypes { Private = 0, HealthSystem = 1, HealthPlan = 2 }
    /// <summary>
    /// No explicit values, so the members count up from Surgery = 0 to DayCare = 7; inserting a
    /// member in the middle shifts every later number but leaves the XML names unchanged.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinicob/")]
    public enum ClinicalEpisodeType { Surgery, Emergency, Ambulatory, Inpatient, HealthProblem, Accident, PhysicalTherapy, DayCare }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinicob/")]
    [System.Serializable]
    public partial class ClinicalFileActivity { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinicob/")]
    [System.Serializable]
    public partial class ConsumosPrevistosActovalraLiosIntervencoesEnfermagemDTO { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinicob/")]
    [System.Serializable]
    public partial class DentalProcedureClinicalProcedureLink { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinicob/")]
    [System.Serializable]
    public partial class DentalProcedureClinicalProcedureLinkToothLink { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinicob/")]
    [System.Serializable]
    public partial class DiagnosisPathologyDTO { }
    // Mono's XmlSerializer reflects no enum without members (and so no ProcessoClinicoBServiceWse); the legacy values are not known here.
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinicob/")]
    public enum DrugsPrescriptionAreaDataViewType { Unknown }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinicob/")]
    [System.Serializable]
    public partial class EditPatientInterventionsResult { }
    /// <summary>
    /// The values are single bits (1, 2, 4, 8, 16), but the enum has no FlagsAttribute, so
    /// XmlSerializer treats it as a plain enum and a combined value such as Added | Modified (20)
    /// has no XML name to be written under.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinicob/")]
    public enum EntityState { Detached = 1, Unchanged = 2, Added = 4, Deleted = 8, Modified = 16 }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinicob/")]
    [System.Serializable]
    public partial class InterventionOperation { }
    /// <summary>
    /// Implicit values are Inpatient = 0, Pharmacy = 1 and Urgency = 2, so
    /// default(NursingPrescriptionDomainEnum) is Inpatient.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinicob/")]
    public enum NursingPrescriptionDomainEnum { Inpatient, Pharmacy, Urgency }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinicob/")]
    [System.Serializable]
    public partial class NursingPrescriptionWithoutCarePlan { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinicob/")]
    [System.Serializable]
    public partial class ObterActosEstomatologiaConsumosResponse { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinicob/")]
    [System.Serializable]
    public partial class ObterDSContactoUtenteResponse { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinicob/")]
    [System.Serializable]
    public partial class PerformInternalPrescriptionInterventionOperationResult { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinicob/")]
    [System.Serializable]
    public partial class PlanificacaoEnfermagemDTO { }
    /// <summary>
    /// Unknown is the only member and has the value 0, so every default instance serializes as
    /// Unknown, and XML that carries any other name for this type fails to deserialize.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinicob/")]
    public enum ProgramasSaudeEnum { Unknown }
    /// <summary>
    /// This enum has the same single-member shape: only the text Unknown reads back, and only the
    /// value 0 has a name to write.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinicob/")]
    public enum SportsMedicalExaminationStateEnum { Unknown }
    /// <summary>
    /// Only Unknown (0) is defined, so any other number cast into TipoAccao has no XML name when it
    /// is serialized.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinicob/")]
    public enum TipoAccao { Unknown }
}
